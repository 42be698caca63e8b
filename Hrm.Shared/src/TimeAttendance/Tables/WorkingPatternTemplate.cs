/*
 * Defines a named working pattern that applies from Effective to Expiration and stores its lines
 * as a single list. Those lines are placed by week number and weekday, so the pattern can span
 * several weeks.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.TimeAttendance.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record class WorkingPatternTemplate : BaseTable
{
    [MaxLength(60)]
    [Required]
    public required string Name { get; set; }

    [MaxLength(256)]
    public string? Description { get; set; }

    /// <summary>
    /// Effective has no initializer, so it starts at DateOnly.MinValue, the default for DateOnly.
    /// </summary>
    [CompareWith(nameof(Expiration), CompareOperator.LessThan)]
    public DateOnly Effective { get; set; }

    /// <summary>
    /// Expiration defaults to DateOnly.MaxValue, so a pattern created without setting it has no end
    /// date.
    /// </summary>
    [CompareWith(nameof(Effective), CompareOperator.GreaterThan)]
    public DateOnly Expiration { get; set; } = DateOnly.MaxValue;

    [JsonColumn]
    [JsonColumnIndex(nameof(WorkingPatternTemplateLine.LineId))]
    [JsonColumnIndex(nameof(WorkingPatternTemplateLine.WeekNumber), nameof(WorkingPatternTemplateLine.DayOfWeek), nameof(WorkingPatternTemplateLine.StartTime))]
    [NoOverlappingTime(nameof(WorkingPatternTemplateLine.StartTime), nameof(WorkingPatternTemplateLine.EndTime), nameof(WorkingPatternTemplateLine.WeekNumber), nameof(WorkingPatternTemplateLine.DayOfWeek))]
    [MaxTotalHours(12, nameof(WorkingPatternTemplateLine.StartTime), nameof(WorkingPatternTemplateLine.EndTime), nameof(WorkingPatternTemplateLine.WeekNumber), nameof(WorkingPatternTemplateLine.DayOfWeek))]
    public List<WorkingPatternTemplateLine> Lines { get; set; } = [];
}
