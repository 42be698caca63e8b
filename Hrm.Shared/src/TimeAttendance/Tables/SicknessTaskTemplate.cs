/*
 * Pairs a task template id with a date, and SicknessRegistration stores a list of these.
 */
using Hrm.Shared.App.Tables;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.TimeAttendance.Tables;

public record SicknessTaskTemplate
{
    public Guid TaskTemplateId { get; set; }
    public DateOnly TaskTemplateDate { get; set; }
}
