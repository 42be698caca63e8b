/*
 * Stores where an escalated workflow step is reassigned, as an EF Core owned type kept with its
 * owning entity. Each target id is nullable, so targets that do not apply can stay empty beside
 * the enum choices.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;

[Owned]
public record WorkflowStepEscalationReassign
{
    [Label("Hierarchy")]
    public Guid? HierarchyId { get; set; }
    public WorkflowAssigneeType AssigneeType { get; set; }
    public WorkflowManagerBasedOn ManagerBasedOn { get; set; }
    [Label("Worker")]
    public Guid? AssignToWorkerId { get; set; }
    [Label("Position")]
    public Guid? AssignToPositionId { get; set; }
    [Label("PositionGroup")]
    public Guid? AssignToPositionGroupId { get; set; }
    public WorkflowApprovalType ApprovalType { get; set; }
}
