/*
 * When a date trigger applies relative to its date: on, before or after it, each with a Display
 * Description.
 */
using System.ComponentModel.DataAnnotations;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.App.Enums;

public enum TriggerType
{
    [Display(Description = "On the date")]
    OnTheDate,

    [Display(Description = "Before the date")]
    BeforeTheDate,

    [Display(Description = "After the date")]
    AfterTheDate
}
