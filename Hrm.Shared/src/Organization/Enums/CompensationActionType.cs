/*
 * Lists the kinds of compensation action, each tagged with a DataverseEnum number and a Display
 * description. The DataverseEnum numbers rise by one in declaration order from 200000000, so each
 * equals 200000000 plus the member's implicit value of 0 to 7.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Enums;

public enum CompensationActionType
{
    [DataverseEnum(200000000)]
    [Display(Description = "None")]
    None,

    [DataverseEnum(200000001)]
    [Display(Description = "Hire/Rehire")]
    HireRehire,

    [DataverseEnum(200000002)]
    [Display(Description = "Merit")]
    Merit,

    [DataverseEnum(200000003)]
    [Display(Description = "Equity")]
    Equity,

    [DataverseEnum(200000004)]
    [Display(Description = "Other level change")]
    OtherLevelChange,

    [DataverseEnum(200000005)]
    [Display(Description = "Promotion")]
    Promotion,

    [DataverseEnum(200000006)]
    [Display(Description = "Step")]
    Step,

    [DataverseEnum(200000007)]
    [Display(Description = "General")]
    General,
}
