using System;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Tables;

public record WorkflowStep
{
    // Id of the step
    public Guid StepId { get; set; }
    
    /// <summary>
    /// Name of the Step
    /// </summary>
    [Required]
    [MaxLength(20)]
    public string Name { get; set; } = null!;
    
    /// <summary>
    /// Label of the workflow step
    /// </summary>
    [Required]
    [MaxLength(30)]
    public string Label { get; set; }  = null!;

    /// <summary>
    /// The workflow step type
    /// </summary>
    [Label("TypeOfStep")]
    public WorkflowStepType StepType { get; set; }

    // Description of the step
    [MaxLength(130)]
    public string? Description { get; set; }

    // Assignee type of the step
    public WorkflowAssigneeType AssigneeType { get; set; }

    /// <summary>
    /// The manager level. This property is only applicable when <see cref="AssigneeType"/>
    /// is <see cref="WorkflowAssigneeType.Manager"/>. When this flag is 1 then direct manager
    /// will be the incharge, when 2 then direct 2 levels of top-down manager
    /// will be the incharge and so on.
    /// </summary>
    public WorkflowManagerLevel ManagerLevel { get; set; }

    /// <summary>
    /// The fall back action when workflow step can't find the designated assignees.
    /// If not available in the hierarchy what should be the Action. The Action can be
    /// one of the <see cref="WorkflowFallBack"/>
    /// </summary>
    public WorkflowFallBack FallBack { get; set; } = WorkflowFallBack.Top;

    /// <summary>
    /// This specifies the base of manager resolution. This can be based on positions,
    /// using which the resolution will happen or based on workers. This only applies when
    /// the <see cref="AssigneeType"/> is <see cref="WorkflowAssigneeType.Manager"/>.
    /// When this flag is set to position then <see cref="FallBackPositionId"/> needs to be
    /// set
    /// </summary>
    public WorkflowManagerBasedOn ManagerBasedOn { get; set; } = WorkflowManagerBasedOn.Hierarchy;

    /// <summary>
    /// The fall back position id
    /// </summary>
    [Label("FallBackPosition")]
    public Guid? FallBackPositionId { get; set; }

    /// <summary>
    /// The hierarchy id
    /// </summary>
    [Label("Hierarchy")]
    public Guid? HierarchyId { get; set; }

    /// <summary>
    /// The auto approve flag. When this flag is set then the step gets approved
    /// when it comes in the worker Inbox. Imagine a process where policy changes are
    /// required to be acknowledged by the worker, then they can anyway enter the
    /// acknowledgement, what is the point of them going to the inbox and approve. Hence
    /// this flag can be set to auto-approve the step.
    /// </summary>
    [Label("AutoApproveStep")]
    public bool AutoApprove { get; set; }

    /// <summary>
    /// The due date unit. When the step is configured for escalation then the escalation
    /// will happen based on this unit. For example, if this property is set to hours, then
    /// it means that the escalation will happen after the number of hours specified in
    /// <see cref="DueDateAmount"/>.
    /// </summary>
    [Label("Unit")]
    public WorkflowStepDueDateUnit DueDateUnit { get; set; }

    /// <summary>
    /// The number of escalation unit after which the escalation needs to happen
    /// </summary>
    [Label("Amount")]
    public int DueDateAmount { get; set; }

    // The worker id to assign the step to
    [Label("Worker")]
    public Guid? AssignToWorkerId { get; set; }

    /// <summary>
    /// The position id/s to assign the step to. When <see cref="AssigneeType"/> is
    /// <see cref="WorkflowAssigneeType.Position"/> then this will be used to assign to
    /// the position given rather or using the manager hierarchy
    /// </summary>
    [Label("Position")]
    public Guid? AssignToPositionId { get; set; }

    /// <summary>
    /// The position group id which become by-pass. When <see cref="AssigneeType"/> is
    /// <see cref="WorkflowAssigneeType.Position"/> then this will be used to assign to
    /// the positions given in the position group rather or using the manager hierarchy
    /// </summary>
    [Label("PositionGroup")]
    public Guid? AssignToPositionGroupId { get; set; }

    /// <summary>
    /// The approval type
    /// </summary>
    public WorkflowApprovalType ApprovalType { get; set; }

    /// <summary>
    /// The successors list
    /// </summary>
    [JsonColumnIndex(["SuccessorId"], ErrorMessage = "Workflow step successor with duplicate key are not allowed!")]
    public List<WorkflowStepSuccessor> Successors { get; set; } = [];

    /// <summary>
    /// The predecessors list
    /// </summary>
    [JsonColumnIndex(["PredecessorId"])]
    public List<WorkflowStepPredecessor> Predecessors { get; set; } = [];
    
    /// <summary>
    /// The actions list
    /// </summary>
    [JsonColumnIndex(["ActionId"], ErrorMessage = "Workflow step action with duplicate key are not allowed!")]
    public List<WorkflowStepAction> Actions { get; set; } = [];
    
    
    /// <summary>
    /// The escalations list
    /// </summary>
    [JsonColumnIndex(["EscalationId"])]
    public List<WorkflowStepEscalation> Escalations { get; set; } = [];

    /// <summary>
    /// Tells whether to show assignee type
    /// </summary>
    /// <returns></returns>
    public Boolean ShowAssigneeType() => this.StepType is
        WorkflowStepType.Approval or
        WorkflowStepType.Branching or
        WorkflowStepType.Acknowledgement or
        WorkflowStepType.Failed;

    /// <summary>
    /// Tells whether to show successor selection or not
    /// </summary>
    /// <returns></returns>
    public Boolean ShowSuccessor() => this.StepType is
        WorkflowStepType.Approval or
        WorkflowStepType.Branching or
        WorkflowStepType.Acknowledgement or
        WorkflowStepType.Consumption;
    
    /// <summary>
    /// Tells whether to show auto approved or not
    /// </summary>
    public Boolean ShowAutoApprove() => this.StepType is
        WorkflowStepType.Approval or
        WorkflowStepType.Branching or
        WorkflowStepType.Acknowledgement;

    /// <summary>
    /// Tells whether to show the due date
    /// </summary>
    public Boolean ShowDueDate() => this.StepType is not WorkflowStepType.Failed;
    
    /// <summary>
    /// The escalation date is computed based on the unit propert. If no valid unit is specified
    /// then null will be returned.
    /// </summary>
    public DateTimeOffset? GetDueDate() => DueDateUnit switch
    {
        WorkflowStepDueDateUnit.Hours => DateTimeOffset.UtcNow.AddHours(DueDateAmount),
        WorkflowStepDueDateUnit.Days => DateTimeOffset.UtcNow.AddDays(DueDateAmount),
        _ => null
    };
}
