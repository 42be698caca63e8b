/*
 * Routing number code types, each with a DataverseEnum number and Display text holding a short
 * code.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Enums;

public enum RoutingNumberType
{
    [DataverseEnum(200000000)]
    [Display(Description = "None")]
    None,

    /// <summary>
    /// The member names spell each code in capitals, but the Display text keeps the exact case
    /// given, lowercase for CodeAT and CodeCC.
    /// </summary>
    [DataverseEnum(200000001)]
    [Display(Description = "at")]
    CodeAT,

    [DataverseEnum(200000002)]
    [Display(Description = "BL")]
    CodeBL,

    [DataverseEnum(200000003)]
    [Display(Description = "cc")]
    CodeCC,

    [DataverseEnum(200000004)]
    [Display(Description = "CP")]
    CodeCP,

    [DataverseEnum(200000005)]
    [Display(Description = "CH")]
    CodeCH,

    [DataverseEnum(200000006)]
    [Display(Description = "FW")]
    CodeFW,

    [DataverseEnum(200000007)]
    [Display(Description = "SC")]
    CodeSC,

}
