/*
 * Represents one entry in a work-time template: a weekday, a start and end time, a type and an
 * optional note, identified by LineId.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.TimeAttendance.Tables;

public record WorkTimeTemplateLine
{
    public Guid LineId { get; set; }
    public DayOfWeek WeekDay { get; set; }

    /// <summary>
    /// StartTime and EndTime each name the other with opposite operators, so the ordering rule is
    /// declared from both sides.
    /// </summary>
    [Label("From")]
    [CompareWith(nameof(EndTime), CompareOperator.LessThan)]
    public TimeOnly StartTime { get; set; }

    [Label("To")]
    [CompareWith(nameof(StartTime), CompareOperator.GreaterThan)]
    public TimeOnly EndTime { get; set; }

    [Label("Type")]
    public WorkTimeTemplateLineType WorkTimeTemplateLineType { get; set; }

    [MaxLength(256)]
    public string? Description { get; set; }
}
