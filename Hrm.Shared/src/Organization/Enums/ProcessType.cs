/*
 * How often a process recurs, with DataverseEnum numbers and Display text. None is pinned to 0 and
 * later members count up from it, so Monthly is 6 with DataverseEnum 200000006.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Enums;

public enum ProcessType
{
    [DataverseEnum(200000000)]
    [Display(Description = "None")]
    None = 0,

    [DataverseEnum(200000001)]
    [Display(Description = "Annual")]
    Annual,

    [DataverseEnum(200000002)]
    [Display(Description = "Anniversary")]
    Anniversary,

    [DataverseEnum(200000003)]
    [Display(Description = "Non-cyclical")]
    NonCyclical,

    /// <summary>
    /// The Display text holds the non-ASCII ½ character.
    /// </summary>
    [DataverseEnum(200000004)]
    [Display(Description = "½ year")]
    HalfYear,

    [DataverseEnum(200000005)]
    [Display(Description = "Quarterly")]
    Quarterly,

    [DataverseEnum(200000006)]
    [Display(Description = "Monthly")]
    Monthly
}
