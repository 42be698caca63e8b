/*
 * Workflow fallback choices; only DirectManager has an EnumLabel, and its key differs from the
 * member name.
 */
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.App.Enums;

public enum WorkflowFallBack
{
    LeaveEmpty,
    TakeHighestAvailable,
    PreviousAssignee,
    [EnumLabel("DirectManagerLevelOne")]
    DirectManager,
    AssignToPosition,
    Top
}
