using Hrm.Shared.App.Enums;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Interfaces;

public interface IWorkflowEmailSetting
{
    /// <summary>
    /// This holds the chosen template's key; EmailTemplateName is capped at 30 characters.
    /// </summary>
    Guid EmailTemplateId { get; set; }

    [Required]
    [MaxLength(30)]
    string EmailTemplateName { get; set; }

    /// <summary>
    /// Which of the optional ids or RecipientEmail is used depends on this value. Any field left
    /// unused may stay null. ManagerLevel, ManagerBasedOn and FallBack always hold a value, so when
    /// none is set they read as LevelOne, Worker and LeaveEmpty.
    /// </summary>
    WorkflowRecipientType RecipientType { get; set; }

    /// <summary>
    /// This is to be used when the recipient type is Manager.
    /// </summary>
    Guid? HierarchyId { get; set; }

    /// <summary>
    /// This is to be used when the recipient type is Worker.
    /// </summary>
    Guid? WorkerId { get; set; }

    /// <summary>
    /// This is to be used when the recipient type is Position or Manager
    /// in the step action settings to set the fallback position.
    /// </summary>
    Guid? PositionId { get; set; }

    /// <summary>
    /// This is to be used when the recipient type is Position Group or Manager
    /// in the step action settings to set the fallback position group.
    /// </summary>
    Guid? PositionGroupId { get; set; }

    /// <summary>
    /// This is to be used when the recipient type is Email Address.
    /// </summary>
    string? RecipientEmail { get; set; }

    /// <summary>
    /// For Transaction use only. Manager level for manager recipient type.
    /// </summary>
    WorkflowManagerLevel ManagerLevel { get; set; }

    /// <summary>
    /// For Transaction use only. Indicates if manager based on worker or requester.
    /// </summary>
    WorkflowManagerBasedOn ManagerBasedOn { get; set; }

    /// <summary>
    /// For Transaction use only. Indicates fallback action.
    /// </summary>
    WorkflowStepActionFallBack FallBack { get; set; }

    /// <summary>
    /// For Transaction use only. The fallback position for the action.
    /// </summary>
    Guid? FallBackPositionId { get; set; }
}
