/*
 * Named day pattern whose time ranges are kept as a list of lines in a column marked as JSON, with
 * rules set on the list and on each line.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.TimeAttendance.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record DayPattern : BaseTable
{
    [Required]
    [MaxLength(60)]
    public required string Name { get; set; }

    [MaxLength(256)]
    public string? Description { get; set; }

    /// <summary>
    /// Starts empty rather than null; the attributes use StartTime and EndTime as the range bounds
    /// for the overlap rule and the 12-hour total.
    /// </summary>
    [JsonColumn]
    [JsonColumnIndex(nameof(DayPatternLine.LineId))]
    [JsonColumnIndex(nameof(DayPatternLine.StartTime))]
    [NoOverlappingTime(nameof(DayPatternLine.StartTime), nameof(DayPatternLine.EndTime))]
    [MaxTotalHours(12, nameof(DayPatternLine.StartTime), nameof(DayPatternLine.EndTime))]
    public List<DayPatternLine> Lines { get; set; } = [];
}

/// <summary>
/// Both comparisons demand StartTime strictly before EndTime, so 22:00 to 02:00 fails and equal
/// times fail.
/// </summary>
public record DayPatternLine
{
    public Guid LineId { get; set; }

    /// <summary>
    /// The day pattern start time.
    /// </summary>
    [Label("From")]
    [CompareWith(nameof(EndTime), CompareOperator.LessThan)]
    public TimeOnly StartTime { get; set; }

    /// <summary>
    /// The day pattern end time.
    /// </summary>
    [Label("To")]
    [CompareWith(nameof(StartTime), CompareOperator.GreaterThan)]
    public TimeOnly EndTime { get; set; }
}
