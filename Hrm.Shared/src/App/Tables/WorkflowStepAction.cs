/*
 * Defines one workflow step action as an EF Core owned type, stored inside its owning entity, with
 * a type, a timing and optional task or email settings.
 */
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;

[Owned]
public record WorkflowStepAction
{
    public Guid ActionId { get; set; }

    public Enums.WorkflowStepActionType ActionType { get; set; }

    public Enums.WorkflowStepActionWhen When { get; set; }

    public WorkflowStepActionTaskTemplate? TaskTemplateSetting { get; set; }

    public WorkflowStepActionEmail? EmailSetting { get; set; }

}
