/*
 * Gender values tagged with DataverseEnum numbers. Only NonSpecific carries a Display description,
 * and None is the default.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Organization.Enums;

public enum Gender
{
    [DataverseEnum(200000000)]
    None,
    [DataverseEnum(200000001)]
    Male,
    [DataverseEnum(200000002)]
    Female,
    [DataverseEnum(200000003)]
    [Display(Description = "Non specific")]
    NonSpecific,
}
