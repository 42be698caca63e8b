/*
 * Classifies a position as none, full-time or part-time, each with a DataverseEnum number and
 * Display text; None is the default.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Enums;

public enum PositionTypeClassification
{
    [DataverseEnum(200000000)]
    [Display(Description = "None")]
    None,

    [DataverseEnum(200000001)]
    [Display(Description = "Full-time")]
    FullTime,

    [DataverseEnum(200000002)]
    [Display(Description = "Part-time")]
    PartTime,
}
