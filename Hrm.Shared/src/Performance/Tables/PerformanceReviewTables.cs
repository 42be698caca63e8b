/*
 * Describes performance-review data for Entity Framework Core: owned records for goal activities,
 * behaviours and sign-off ratings, stored within whichever entity holds them, and a review period
 * table exposed through OData. Attributes cap string lengths and tie period dates together.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Performance.Tables;

[Owned]
public record PRGoalActivity {
    public required Guid ActivityId { get; set; }
    [Required]
    [MaxLength(100)]
    public required string Name { get; set; }
    [Required]
    [MaxLength(300)]
    public required string Description { get; set; }
    public DateTimeOffset? DueDate { get; set; }
    public bool IsCompleted { get; set; }
    /// <summary>
    /// Completion date and person are not tied to IsCompleted here, so each can be set alone.
    /// </summary>
    public DateTimeOffset? CompletionDate { get; set; }
    public PerformanceReviewResponsiblePerson? CompletedBy { get; set; }
}

[Owned]
public record PerformanceReviewBehavior {
    public required Guid BehaviorId { get; set; }

    [Required]
    [MaxLength(60)]
    public required string Name { get; set; }

    [MaxLength(500)]
    public string? Description { get; set; }

    /// <summary>
    /// Starts empty so indicators can be added without a null check.
    /// </summary>
    public List<PositiveIndicator> PositiveIndicators { get; set; } = [];
}

[Owned]
public record PerformanceReviewSignOff {
    public PerformanceReviewSignOffRating? FirstRating { get; set; }
    public PerformanceReviewSignOffRating? SecondRating { get; set; }
}

[Owned]
public record PerformanceReviewSignOffRating {
    [Label("ratingLevel")]
    public Guid RatingLevelId { get; set; }
    [MaxLength(256)]
    public string? RatingLevel { get; set; }
}

/// <summary>
/// The unique index rejects a second period with the same name at the database.
/// </summary>
[ODataTable, Index(nameof(Name), IsUnique = true)]
public record PerformanceReviewPeriod : BaseTable {
    [Required]
    [MaxLength(20)]
    public string? Name { get; set; }

    /// <summary>
    /// Together with the check on EndDate, start must fall strictly before end; equal dates fail.
    /// </summary>
    [DataverseMap]
    [CompareWith(nameof(EndDate), CompareOperator.LessThan)]
    public required DateTimeOffset StartDate { get; set; }

    [DataverseMap]
    [CompareWith(nameof(StartDate), CompareOperator.GreaterThan)]
    public required DateTimeOffset EndDate { get; set; }

    public bool IsConfigurable { get; set; }

    [Label("Active")]
    public bool IsActive { get; set; } = true;
}
