using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Enums;

/// <summary>
/// The workflow steps to build a dynamic workflow form to be completed by the requester or assignee. Also, various workflow steps for backend processing.
/// </summary>
public enum WorkflowStepType
{
    /// <summary>
    /// Draft is for submission of the request. It collects the required data and info from the requester.
    /// Draft always the first step, it is automatically created, so it is not selectable in the UI.
    /// Once the workflow has started, it will be updated with the latest status.
    /// </summary>
    Draft,

    /// <summary>
    /// Review is for the assignee to review the request. It collects the required actions and comments from the assignee.
    /// When there is an assignee update, the request will be sent back to the requester.The requester will be redirected to the updated step.
    /// </summary>
    Review,

    /// <summary>
    /// Update is for the requester to update the request containing applicant or guest details, when it is rejected by the assignee.
    /// </summary>
    Update,

    /// <summary>
    /// Assignee update is for assignee to view and edit, optional requester edit in progress or completed request as per the validation criteria.
    /// </summary>
    [Display(Description = "Assignee update")]
    AssigneeUpdate,

    /// <summary>
    /// Approved will be indicated as completion and notification will be sent to all parties involved. The request has been successfully completed.
    /// </summary>
    [Display(Description = "End approved")]
    EndApproved,

    /// <summary>
    /// Rejected will be indicated as completion and notification will be sent to only requester and assignee. The request has been completed, but not approved.
    /// </summary>
    [Display(Description = "End rejected")]
    EndRejected,

    /// <summary>
    /// Internal issue where the worklow has failed and cannot proceed further. Requires support intervention.
    /// </summary>
    Failed,
    Approval,
    Branching,
    Acknowledgement,
    Consumption
}
