/*
 * Lists the functional areas, each named area with a Display Description; All, the last member at
 * value 4, has no Description.
 */
using System.ComponentModel.DataAnnotations;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
#pragma warning restore CS1574 // XML comment has cref attribute that could not be resolved

namespace Hrm.Shared.App.Enums;

public enum FunctionalArea
{
    [Display(Description = "HR Request")]
    HRRequest,

    [Display(Description = "Performance management")]
    PerformanceManagement,

    [Display(Description = "Boarding")]
    Boarding,

    [Display(Description = "Recruitment")]
    Recruitment,

    All
}
