/*
 * Defines the performance review record that EF Core maps to a table, together with the value
 * records held inside it. A review belongs to a worker, records the worker who created it, and can
 * point to an optional template and a sign-off rating model. Its tabs and details are nested
 * objects marked as JSON columns rather than related tables. Attachments and responsible persons
 * are owned types, so they exist only inside their parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Tables;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Performance.Tables;

[ODataTable]
[Index(nameof(PerformanceReviewNumber), IsUnique = true)]
[ApplyNumberSequence(nameof(PerformanceReviewNumber))]
public record PerformanceReview : BaseTable, IWorkflowTransactionHelper
{
    public Guid WorkerId { get; set; }
    /// <summary>
    /// Restrict makes deleting a worker fail while any review still refers to them.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public Worker? Worker { get; set; }
    /// <summary>
    /// With two Worker navigations on this record, this attribute pins this key to CreatedByWorker.
    /// </summary>
    [ForeignKey(nameof(CreatedByWorker))]
    public Guid CreatedByWorkerId { get; set; }
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public Worker? CreatedByWorker { get; set; }
    public WorkflowRunStatus WorkflowRunStatus { get; set; }
    public DateTimeOffset? DueDate { get; set; }
    public bool IsWorkflowProcessRunning { get; set; }
    /// <summary>
    /// The number is read-only in the UI and must be present before saving.
    /// </summary>
    [Required]
    [MaxLength(60)]
    [Label("Number")]
    [Editable(false)]
    public string PerformanceReviewNumber { get; set; } = null!;
    [Required]
    [MaxLength(30)]
    public string ReviewTitle { get; set; } = null!;
    [ForeignKey(nameof(PerformanceReviewTemplate))]
    public Guid? PerformanceReviewTemplateId { get; set; }
    /// <summary>
    /// Deleting a template clears this reference and keeps the review, unlike the rating model
    /// below, whose deletion is refused.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.SetNull)]
    public virtual PerformanceReviewTemplate? PerformanceReviewTemplate { get; set; }
    /// <summary>
    /// The two comparisons mirror each other, so equal start and end dates fail validation.
    /// </summary>
    [DataverseMap]
    [CompareWith(nameof(EndDate), CompareOperator.LessThan)]
    public DateTimeOffset StartDate { get; set; }
    [DataverseMap]
    [CompareWith(nameof(StartDate), CompareOperator.GreaterThan)]
    public DateTimeOffset EndDate { get; set; }
    [ForeignKey(nameof(SignOffRatingModel))]
    public Guid? SignOffRatingModelId { get; set; }
    [DeleteBehavior(DeleteBehavior.Restrict)]
    [Label("RatingModel")]
    public virtual RatingModel? SignOffRatingModel { get; set; }
    /// <summary>
    /// Both lists and the detail start as empty instances, so code can add to them without null
    /// checks.
    /// </summary>
    [JsonColumn]
    public List<PerformanceReviewTab> PerformanceReviewTabs { get; set; } = new List<PerformanceReviewTab>();
    [JsonColumn]
    public PerformanceReviewDetail PerformanceReviewDetail { get; set; } = new();
}

public record PerformanceReviewDetail
{
    public List<PerformanceReviewAttachment> Attachments { get; set; } = new();
    public List<PerformanceReviewGoal> Goals { get; set; } = new();
    public List<PerformanceReviewBehavior> PerformanceReviewBehaviors { get; set; } = new();
    public PerformanceReviewSignOff SignOffRating { get; set; } = new();
}

/// <summary>
/// As an owned type it has no key of its own and is saved only through its parent.
/// </summary>
[Owned]
public record PerformanceReviewAttachment
{
    [Required]
    [MaxLength(100)]
    [Label("File")]
    public string FileName { get; set; } = null!;
    [Required]
    [MaxLength(100)]
    public string BlobName { get; set; } = null!;
    public DateTimeOffset UploadedDate { get; set; }
    public PerformanceReviewResponsiblePerson UploadedBy { get; set; } = null!;
}

[Owned]
public record PerformanceReviewResponsiblePerson
{
    [Required]
    [MaxLength(25)]
    public string PersonnelNumber { get; set; } = null!;
    [Required]
    [MaxLength(160)]
    public string Name { get; set; } = null!;
}
