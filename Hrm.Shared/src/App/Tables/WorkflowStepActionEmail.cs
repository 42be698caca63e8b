/*
 * Holds the email settings of a workflow action as an EF Core owned type stored inside its owner,
 * and exposes them through IWorkflowEmailSetting.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.Interfaces;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Tables;

/// <summary>
/// You can just specify one of the "to" fields because only one should be available
/// </summary>
[Owned]
public record WorkflowStepActionEmail : IWorkflowEmailSetting
{
    [Label("EmailTemplate")]
    public Guid EmailTemplateId { get; set; }

    /// <summary>
    /// The template name is kept alongside its id; validation requires it and caps it at 30
    /// characters, and null! only silences nullable warnings until it is set.
    /// </summary>
    [Required]
    [MaxLength(30)]
    public string EmailTemplateName { get; set; } = null!;

    public WorkflowRecipientType RecipientType { get; set; }

    [Label("Hierarchy")]
    public Guid? HierarchyId { get; set; }

    [Label("Worker")]
    public Guid? WorkerId { get; set; }

    [Label("Position")]
    public Guid? PositionId { get; set; }

    [Label("PositionGroup")]
    public Guid? PositionGroupId { get; set; }

    public WorkflowManagerLevel ManagerLevel { get; set; }

    public WorkflowStepActionFallBack FallBack { get; set; }

    public WorkflowManagerBasedOn ManagerBasedOn { get; set; }

    [Label("FallBackPosition")]
    public Guid? FallBackPositionId { get; set; }

    /// <summary>
    /// Validation caps this at 255 characters; because it is nullable, it may be left unset.
    /// </summary>
    [MaxLength(255)]
    public string? RecipientEmail { get; set; }
}
