/*
 * Progress states of a task record, with Display text and implicit values 0 to 4. NotStarted is
 * the default.
 */
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Enums;

public enum TaskRecordStatus
{
    [Display(Description = "Not started")]
    NotStarted,

    [Display(Description = "In progress")]
    InProgress,

    [Display(Description = "Completed")]
    Completed,

    [Display(Description = "Waiting for someone else")]
    WaitingForSomeoneElse,

    [Display(Description = "Deferred")]
    Deferred,
}
