/*
 * Maps one workflow run tied to a performance review, request form or recruitment project. Its
 * steps, workflow data and escalation tasks are stored as JSON columns, and per-step tasks are
 * kept as a child collection.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.Performance.Tables;
using Hrm.Shared.Recruitment.Tables;
using Hrm.Shared.Request.Tables;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;

/// <summary>
/// The unique indexes allow at most one transaction per performance review and per request form,
/// while recruitment projects get no such index.
/// </summary>
[ODataTable]
[Index(nameof(PerformanceReviewId), IsUnique = true)]
[Index(nameof(RequestFormId), IsUnique = true)]
public record WorkflowTransaction : BaseTable
{
    [Required]
    [MaxLength(30)]
    public string Name { get; set; } = null!;

    [MaxLength(256)]
    public string? Description { get; set; }

    public Guid? WorkflowId { get; set; }

    /// <summary>
    /// Deleting the workflow only clears WorkflowId and keeps this row, but deleting a linked
    /// review, form or project deletes it.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.SetNull)]
    public virtual Workflow? Workflow { get; set; } = null!;

    public Guid? PerformanceReviewId { get; set; }

    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual PerformanceReview? PerformanceReview { get; set; }

    public Guid? RequestFormId { get; set; }

    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual RequestForm? RequestForm { get; set; }

    public Guid? RecruitmentProjectId { get; set; }

    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual RecruitmentProject? RecruitmentProject { get; set; }

    public WorkflowTransactionState State { get; set; }

    [JsonColumn]
    public List<WorkflowStep> Steps { get; set; } = [];

    [JsonColumn]
    public WorkflowData WorkflowData { get; set; } = new WorkflowData();

    [JsonColumn]
    public List<WorkflowEscalationTask> EscalationTasks { get; set; } = [];

    public virtual ICollection<WorkflowTransactionTask>? WorkflowTransactionTasks { get; set; }
}
