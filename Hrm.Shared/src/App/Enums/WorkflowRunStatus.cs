namespace Hrm.Shared.App.Enums;

/// <summary>
/// The status of executing a workflow for a work transaction.
/// </summary>
public enum WorkflowRunStatus
{
    /// <summary>
    /// When opening a request that has never been submitted before, or just submitted.
    /// </summary>
    Draft,

    /// <summary>
    /// When the assigned people pending to take action on the task.
    /// </summary>
    InProgress,

    /// <summary>
    /// When the workflow reatched the final step end/assignee. Where a decision has been made and notified.
    /// </summary>
    Completed,

    /// <summary>
    /// Error has no summary, unlike Draft, InProgress and Completed. Draft is zero, so a new run
    /// starts as Draft.
    /// </summary>
    Error
}
