/*
 * Due date unit for a step; None (0) is the default.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.App.Enums;

public enum WorkflowStepDueDateUnit
{
    None,
    Hours,
    Days
}
