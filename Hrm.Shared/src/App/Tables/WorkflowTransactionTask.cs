using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.Organization.Tables;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;

[ODataTable]
[Index(nameof(WorkflowTransactionId), nameof(StepId), IsUnique = false)]
public record WorkflowTransactionTask : BaseTable
{
    public Guid WorkflowTransactionId { get; set; }

    /// <summary>
    /// Deleting a run deletes its tasks.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual WorkflowTransaction WorkflowTransaction { get; set; } = null!;

    public Guid StepId { get; set; }

    [Required]
    [MaxLength(20)]
    public string StepName { get; set; } = null!;

    public bool IsCompleted { get; set; }

    /// <summary>
    /// Personnel number of the worker who completed this task.
    /// </summary>
    [MaxLength(25)]
    public string? CompletedByPersonnelNumber { get; set; }

    /// <summary>
    /// Full name of the worker who completed this task (snapshot).
    /// </summary>
    [MaxLength(160)]
    public string? CompletedByName { get; set; }

    /// <summary>
    /// Worker.ID of the worker who completed this task.
    /// </summary>
    public Guid? CompletedById { get; set; }

    /// <summary>
    /// Deleting the worker only clears CompletedById. The name and personnel number snapshots stay,
    /// so the task still shows who completed it.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.SetNull)]
    public virtual Worker? CompletedBy { get; set; }

    [MaxLength(500)]
    public string? Comment { get; set; }

    [MaxLength(60)]
    public string? PositionGroupName { get; set; }

    public virtual ICollection<WorkflowTransactionTaskAssignment>? WorkflowTransactionTaskAssignments { get; set; }
}
