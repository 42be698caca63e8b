/*
 * Date bases for counting years of service, each with a Display Description; AdjustedStartDate is
 * the default 0.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.App.Enums;

using System.ComponentModel.DataAnnotations;

public enum YearsOfServiceType
{
    [Display(Description = "Adjusted start date")]
    AdjustedStartDate,

    [Display(Description = "Latest employment")]
    LatestEmployment,

    [Display(Description = "Oldest employment")]
    OldestEmployment,

    [Display(Description = "Seniority date")]
    SeniorityDate
}
