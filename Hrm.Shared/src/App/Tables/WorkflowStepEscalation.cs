/*
 * Describes a workflow step escalation as an EF Core owned type, pairing a count and unit with an
 * action type and optional reassign or email settings.
 */
using Hrm.Shared.App.Enums;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Tables;

[Owned]
public record WorkflowStepEscalation
{
    public Guid EscalationId { get; set; }

    public WorkflowEscalationUnit NumberUnit { get; set; }

    /// <summary>
    /// Range validation accepts only 1 through 999, so a count of 0 or 1000 fails validation.
    /// </summary>
    [Range(1, 999)]
    public int Number { get; set; }

    [MaxLength(130)]
    public string? Description { get; set; }

    public WorkflowEscalationActionType ActionType { get; set; }

    public WorkflowStepEscalationReassign? ReassignSetting { get; set; }

    public WorkflowStepEscalationEmail? EmailSetting { get; set; }
}
