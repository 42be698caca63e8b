/*
 * Holds one time span of a working pattern, placed by week number and weekday.
 */
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.TimeAttendance.Tables;

public record WorkingPatternTemplateLine
{
    public Guid LineId { get; set; }

    /// <summary>
    /// This type puts no range limit on WeekNumber, so zero and negative values are accepted here.
    /// </summary>
    [Label("Week")]
    public int WeekNumber { get; set; }


    public DayOfWeek DayOfWeek { get; set; }

    [Label("From")]
    [CompareWith(nameof(EndTime), CompareOperator.LessThan)]
    public TimeOnly StartTime { get; set; }

    [Label("To")]
    [CompareWith(nameof(StartTime), CompareOperator.GreaterThan)]
    public TimeOnly EndTime { get; set; }
}
