namespace Hrm.Shared.App.Enums;

/// <summary>
/// Workflow transaction state.
/// </summary>
/// <remarks>
/// This is NOT the same as workflow trigger status, as even if the trigger status is pending or failed, the state can be draft or active.
/// </remarks>
public enum WorkflowTransactionState
{
    /// <summary>
    /// This is separate from WorkflowRunStatus; Draft is zero, so a new transaction starts as
    /// Draft.
    /// </summary>
    Draft,
    Active,
    Closed,
    Error
}
