/*
 * Step action kinds, from Email at 0 through TaskTemplate at 3.
 */
namespace Hrm.Shared.App.Enums;

public enum WorkflowStepActionType
{
    Email,
    Notification,
    API,
    TaskTemplate
}
