/*
 * Escalation action kinds, from Notification at 0 through Reassign at 3.
 */
namespace Hrm.Shared.App.Enums;

public enum WorkflowEscalationActionType
{
    Notification,
    Email,
    API,
    Reassign
}
