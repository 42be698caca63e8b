/*
 * Worker contact kinds with Display descriptions and DataverseEnum numbers that start at
 * 200000001.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Organization.Enums;

public enum WorkerContactType
{
    [DataverseEnum(200000001), Display(Description = "Phone")]
    Phone,
    [DataverseEnum(200000002), Display(Description = "Email address")]
    Email
}
