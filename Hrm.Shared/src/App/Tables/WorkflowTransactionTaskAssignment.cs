/*
 * Entity record that links a worker to a workflow transaction task, stores the worker's name
 * alongside and holds an optional selected step id. The unique index on the task and worker ids
 * allows each worker at most one assignment per task. Entity Framework cascades a delete of either
 * the task or the worker to this row.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Hrm.Shared.App.Tables;

using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Shared.Organization.Tables;


[ODataTable(null)]
[Index(nameof(WorkflowTransactionTaskId), nameof(WorkerId), IsUnique = true)]
public record WorkflowTransactionTaskAssignment : BaseTable
{
    Guid workflowTransactionTaskId;

    public Guid WorkflowTransactionTaskId
    {
        get => workflowTransactionTaskId;
        set => workflowTransactionTaskId = value;
    }

    WorkflowTransactionTask workflowTransactionTask;

    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual WorkflowTransactionTask WorkflowTransactionTask
    {
        get => workflowTransactionTask;
        set => workflowTransactionTask = value;
    }

    Guid workerId;

    public Guid WorkerId
    {
        get => workerId;
        set => workerId = value;
    }

    Worker worker;

    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual Worker Worker { get => worker; set => worker = value; }

    /// <summary>
    /// The name is kept in its own column, separate from the Worker navigation, so it must be set
    /// even when Worker is loaded.
    /// </summary>
    string workerName;

    [Required]
    [MaxLength(160)]
    public string WorkerName
    {
        get => workerName;
        set => workerName = value;
    }

    Guid? selectedStepId;

    public Guid? SelectedStepId
    {
        get => selectedStepId;
        set => selectedStepId = value;
    }
}
