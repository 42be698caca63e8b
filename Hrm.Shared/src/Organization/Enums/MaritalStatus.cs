/*
 * Marital statuses tagged with DataverseEnum numbers from 200000000 in declaration order, with
 * None as the default value.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Organization.Enums;

public enum MaritalStatus
{
    [DataverseEnum(200000000)]
    None,
    [DataverseEnum(200000001)]
    Married,
    [DataverseEnum(200000002)]
    Single,
    [DataverseEnum(200000003)]
    Widowed,
    [DataverseEnum(200000004)]
    Divorced,
    [DataverseEnum(200000005)]
    Cohabiting,
    /// <summary>
    /// Only the two partnership members carry Display text, which spells their names as spaced
    /// phrases.
    /// </summary>
    [DataverseEnum(200000006)]
    [Display(Description = "Registered partnership")]
    RegisteredPartnership,
    [DataverseEnum(200000007)]
    Separated,
    [DataverseEnum(200000008)]
    [Display(Description = "Civil partnership")]
    CivilPartnership,
}
