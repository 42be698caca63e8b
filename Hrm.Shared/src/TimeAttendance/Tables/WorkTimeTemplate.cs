/*
 * Defines a named work-time template that stores its weekly schedule lines together as a single
 * list, with a unique Name of at most ten characters.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.TimeAttendance.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record WorkTimeTemplate : BaseTable
{
    [MaxLength(10)]
    [Required]
    [Editable(false)]
    public required string Name { get; set; }

    [MaxLength(60)]
    public string? Description { get; set; }

    /// <summary>
    /// Lines are grouped by WeekDay for NoOverlappingTime, and the second index orders them by
    /// WeekDay then StartTime.
    /// </summary>
    [JsonColumn]
    [JsonColumnIndex(nameof(WorkTimeTemplateLine.LineId))]
    [JsonColumnIndex(nameof(WorkTimeTemplateLine.WeekDay), nameof(WorkTimeTemplateLine.StartTime))]
    [NoOverlappingTime(nameof(WorkTimeTemplateLine.StartTime), nameof(WorkTimeTemplateLine.EndTime), nameof(WorkTimeTemplateLine.WeekDay))]
    public List<WorkTimeTemplateLine> Lines { get; set; } = [];
}
