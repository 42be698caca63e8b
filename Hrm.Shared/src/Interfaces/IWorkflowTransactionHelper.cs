/*
 * Contract for workflow-driven records: the worker, the creating worker, the run status, a due
 * date and a running flag, each marked Editable(false).
 */
using Hrm.Shared.App.Enums;
using Hrm.Shared.Organization.Tables;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Hrm.Shared.Interfaces;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

/// <summary>
/// Helper for easy workflow transaction.
/// </summary>
public interface IWorkflowTransactionHelper
{
    [Editable(false)]
    Guid WorkerId { get; set; }

    [DeleteBehavior(DeleteBehavior.Restrict)]
    Worker Worker { get; set; }

    /// <summary>
    /// ForeignKey names CreatedByWorker as the navigation for this key, and both Worker navigations
    /// request DeleteBehavior.Restrict instead of cascading.
    /// </summary>
    [ForeignKey(nameof(CreatedByWorker))]
    [Editable(false)]
    Guid CreatedByWorkerId { get; set; }

    [DeleteBehavior(DeleteBehavior.Restrict)]
    Worker CreatedByWorker { get; set; }

    [Editable(false)]
    WorkflowRunStatus WorkflowRunStatus { get; set; }

    [Editable(false)]
    DateTimeOffset? DueDate { get; set; }

    [Editable(false)]
    bool IsWorkflowProcessRunning { get; set; }
}
