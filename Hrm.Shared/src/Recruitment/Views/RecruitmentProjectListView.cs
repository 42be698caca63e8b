/*
 * A list row for a recruitment project, with init-only fields and one settable assignee array that
 * can be rendered as a single joined string.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.App.Views;
using Hrm.Shared.Recruitment.Tables;
using System;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Recruitment.Views;

[ODataView(typeof(RecruitmentProject), "All")]
public record RecruitmentProjectListView : BaseView
{
#pragma warning disable CS1591
    [Label("RecruitmentProject")]
    public required string Name { get; init; }
    public string? Description { get; init; }
    public required string Recruiter { get; init; }
    public DateTimeOffset? OpenDate { get; init; }
    public DateTimeOffset? CloseDate { get; init; }
    public DateTimeOffset? ApplicationDeadline { get; init; }
    public required string CreatedBy { get; init; }
    public WorkflowRunStatus WorkflowRunStatus { get; init; }
    public string? Status { get; init; }
    public DateTimeOffset? DueDate { get; init; }

    /// <summary>
    /// Unlike the other properties, this one can be replaced after construction; it defaults to an
    /// empty array, so a new instance joins to an empty string.
    /// </summary>
    public string[] AssignedTo { get; set; } = [];
    
    public string? PositionGroup { get; init; }
    public Guid? PositionId { get; init; }
    
    /// <summary>
    /// Joins the assignees in array order, so ["x", "y"] gives "x, y"; any null entry becomes an
    /// empty segment.
    /// </summary>
    public string GetAssignToString(string joinWith = ", ")
        => string.Join(joinWith, AssignedTo);
#pragma warning restore CS1591
}
