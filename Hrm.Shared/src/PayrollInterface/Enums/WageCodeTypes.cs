/*
 * Wage code kinds, each with a Display description; the values are implicit, so StaticWageCode is
 * 0 and MultipleWageCode is 3.
 */
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.PayrollInterface.Enums;

public enum WageCodeTypes
{
    [Display(Description = "Static wage code")] StaticWageCode,
    [Display(Description = "Periodic wage code")] PeriodicWageCode,
    [Display(Description = "Repeating wage code")] RepeatingWageCode,
    [Display(Description = "Multiple wage code")] MultipleWageCode
}
