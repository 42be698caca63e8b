/*
 * Stores the task template chosen for a workflow action as an EF Core owned type, pairing its id
 * with a required name of at most 60 characters.
 */
using Hrm.Shared.App.Attributes;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Tables;

[Owned]
public record WorkflowStepActionTaskTemplate
{
    [Label("TaskTemplate")]
    public Guid TaskTemplateId { get; set; }

    [Required]
    [MaxLength(60)]
    public string TaskTemplateName { get; set; } = null!;
}
