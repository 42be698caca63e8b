/*
 * Holds one performance review as a record built on WorkflowRunModel. It carries the review's
 * identity, dates, worker and creator names, workflow status and assignments, tabs, detail content
 * and rating fields.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Models;
using Hrm.Shared.Performance.Tables;

namespace Hrm.Shared.Performance.Views;

public record PerformanceReviewDetailView : WorkflowRunModel
{
    public Guid Id { get; set; }

    /// <summary>
    /// The null! initializer only silences the nullable warning, so the value stays null until it
    /// is set.
    /// </summary>
    public string PerformanceReviewNumber { get; set; } = null!;

    public string ReviewTitle { get; set; } = null!;

    public DateTimeOffset StartDate { get; set; }

    public DateTimeOffset EndDate { get; set; }

    public Guid WorkerId { get; set; }

    [Label("Worker")]
    public string WorkerName { get; set; }

    [Label("CreatedBy")]
    public string CreatedByName { get; set; }

    public string CreatedByPersonnelNumber { get; set; }

    public WorkflowRunStatus WorkflowRunStatus { get; set; }

    /// <summary>
    /// This has no initializer, so it is null until assigned.
    /// </summary>
    public List<WorkflowAssignmentModel> Assignments { get; set; }

    public bool StatusUpdateAccess { get; set; }

    public DateTimeOffset? DueDate { get; set; }

    /// <summary>
    /// This starts as an empty list, so tabs can be added without a null check.
    /// </summary>
    public List<PerformanceReviewTab> PerformanceReviewTabs { get; set; } = [];
    
    /// <summary>
    /// This is declared nullable but starts as a new instance, so it is non-null unless a caller
    /// sets it to null.
    /// </summary>
    public PerformanceReviewDetail? PerformanceReviewDetail { get; set; } = new();

    public Guid? SignOffRatingModelId { get; set; }

    public string PreviousRating { get; set; }
}
