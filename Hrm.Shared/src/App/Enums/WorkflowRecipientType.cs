/*
 * Has the same first six members and values as WorkflowAssigneeType, plus EmailAddress at 6; two
 * members carry Display Descriptions.
 */
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Enums;

public enum WorkflowRecipientType
{
    Worker,
    Requester,
    Manager,
    Reviewer,
    Position,
    [Display(Description = "Position group")]
    PositionGroup,
    [Display(Description = "Email Address")]
    EmailAddress
}
