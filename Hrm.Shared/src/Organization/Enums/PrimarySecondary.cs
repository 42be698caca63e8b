/*
 * Primary or secondary choice with DataverseEnum numbers. Primary is value 0 and so the default.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Organization.Enums;

public enum PrimarySecondary
{
    [DataverseEnum(200000000)]
    Primary,
    [DataverseEnum(200000001)]
    Secondary
}
