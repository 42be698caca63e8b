/*
 * Email categories Workflow, Event and Date, each with a Description matching its name.
 */
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Tables;

public enum EmailType
{
    [Display(Description = "Workflow")]
    Workflow,

    [Display(Description = "Event")]
    Event,

    [Display(Description = "Date")]
    Date
}
