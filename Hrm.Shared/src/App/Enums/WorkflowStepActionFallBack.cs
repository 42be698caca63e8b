/*
 * Step action fallbacks, like WorkflowFallBack but with Assignee at 2 and no Top; DirectManager is
 * labelled DirectManagerLevelOne.
 */
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.App.Enums;

public enum WorkflowStepActionFallBack
{
    LeaveEmpty,
    TakeHighestAvailable,
    Assignee,
    [EnumLabel("DirectManagerLevelOne")]
    DirectManager,
    AssignToPosition
}
