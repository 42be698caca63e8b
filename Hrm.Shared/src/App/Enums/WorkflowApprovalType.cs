/*
 * Whether one approver or all approvers apply; One is 0.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.App.Enums;

public enum WorkflowApprovalType
{
    One,
    All
}
