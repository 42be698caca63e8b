/*
 * Kinds of operating unit, each with a DataverseEnum number and Display text.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Enums;

public enum OMOperatingUnitType
{
    [DataverseEnum(200000000)]
    [Display(Description = "None")]
    None,

    [DataverseEnum(200000001)]
    [Display(Description = "Department")]
    Department,

    [DataverseEnum(200000002)]
    [Display(Description = "Cost center")]
    CostCenter,

    [DataverseEnum(200000003)]
    [Display(Description = "Value stream")]
    ValueStream,

    [DataverseEnum(200000004)]
    [Display(Description = "Business unit")]
    BusinessUnit,

    /// <summary>
    /// AllOperatingUnits is an ordinary value, 5, not a bitwise union of the others, since the enum
    /// has no Flags attribute.
    /// </summary>
    [DataverseEnum(200000005)]
    [Display(Description = "All operating units")]
    AllOperatingUnits,

}
