/*
 * Workflow assignee kinds valued 0 to 5; only PositionGroup carries a Display Description.
 */
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Enums;

public enum WorkflowAssigneeType
{
    Worker,
    Requester,
    Manager,
    Reviewer,
    Position,
    [Display(Description = "Position group")]
    PositionGroup
}
