/*
 * Stores the email sent when a workflow step escalates, as an EF Core owned type whose columns are
 * kept with the owning entity. It pairs a template with recipient targeting and a fallback
 * position, and exposes them through IWorkflowEmailSetting.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;

[Owned]
public record WorkflowStepEscalationEmail: IWorkflowEmailSetting
{
    [Label(nameof(EmailTemplate))] public Guid EmailTemplateId { get; set; }
    /// <summary>
    /// Validation rejects a null or empty name and any name over 30 characters, while the template
    /// id itself carries no such check.
    /// </summary>
    [Required]
    [MaxLength(30)]
    public string EmailTemplateName { get; set; }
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
    public WorkflowManagerBasedOn ManagerBasedOn { get; set; }
    public WorkflowStepActionFallBack FallBack { get; set; }
    [Label("FallBackPosition")]
    public Guid? FallBackPositionId { get; set; }
    [MaxLength(255)]
    public string? RecipientEmail { get; set; }
}
