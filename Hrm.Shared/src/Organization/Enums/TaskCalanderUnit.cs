/*
 * Calendar unit for task timing (days, weeks or months), with explicit values 0 to 2 and Display
 * text.
 */
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Enums;

public enum TaskCalanderUnit
{
    [Display(Description = "Days")]
    Days = 0,
    [Display(Description = "Weeks")]
    Weeks = 1,
    [Display(Description = "Months")]
    Months = 2
}
