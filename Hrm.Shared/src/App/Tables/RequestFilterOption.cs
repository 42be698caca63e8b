/*
 * Holds criteria for filtering requests by workflow run status, request group and type, worker,
 * assignee and position group, plus a flag for unassigned requests. EF Core stores it as an owned
 * part of its owner.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;

[Owned]
public class RequestFilterOption
{
    public List<WorkflowRunStatus>? Status { get; set; }
    [Label("RequestGroup")]
    public List<Guid>? RequestGroupIds { get; set; }
    [Label("RequestType")]
    public List<Guid>? RequestTypeIds { get; set; }
    [Label("Worker")]
    public List<Guid>? WorkerIds { get; set; }
    [Label("AssignedTo")]
    public List<Guid>? AssignedTo { get; set; }
    [Label("PositionGroup")]
    public List<Guid>? PositionGroupIds { get; set; }
    public bool UnassignedRequest { get; set; }
}
