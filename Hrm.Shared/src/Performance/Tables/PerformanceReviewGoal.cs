/*
 * Owned record for one goal inside a performance review. It keeps copies of the category and level
 * names next to their ids, plus the dates, completion percentage and status. It also holds owned
 * lists of measurements, attachments and activities.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.Performance.Enums;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Performance.Tables;

[Owned]
public record PerformanceReviewGoal
{
    [Label("Goal")]
    public Guid GoalId { get; set; }

    [Required]
    [MaxLength(80)]
    public string Name { get; set; } = default!;

    [Label("GoalCategory")]
    [Required]
    public Guid GoalCategoryId { get; set; }

    [Required]
    [MaxLength(60)]
    public string GoalCategoryName { get; set; } = default!;

    [Label("GoalLevel")]
    [Required]
    public Guid GoalLevelId { get; set; }

    [Required]
    [MaxLength(25)]
    public string GoalLevelName { get; set; } = default!;

    [MaxLength(1000)]
    public string? Description { get; set; } = null;

    /// <summary>
    /// Precision(5, 2) fits 100.00 at most, and Range rejects values such as 100.5 or -1 during
    /// validation.
    /// </summary>
    [Precision(5, 2)]
    [Range(0, 100, ErrorMessage = "Completion must be between 0 and 100")]
    public decimal Completion { get; set; }

    /// <summary>
    /// Each date is checked against the other, so a start equal to the end fails both checks.
    /// </summary>
    [CompareWith(nameof(EndDate), CompareOperator.LessThan)]
    public DateTimeOffset StartDate { get; set; }

    [CompareWith(nameof(StartDate), CompareOperator.GreaterThan)]
    public DateTimeOffset EndDate { get; set; }

    [Label("Status")]
    public GoalStatus GoalStatus { get; set; } = GoalStatus.NotStarted;

    public bool EnablePercentageComplete { get; set; }

    /// <summary>
    /// Each list starts empty, so a new goal never holds a null collection.
    /// </summary>
    public List<PRGoalMeasurement> Measurements { get; set; } = [];

    public List<PRGoalAttachment> Attachments { get; set; } = [];

    public List<PRGoalActivity> Activities { get; set; } = [];
}
