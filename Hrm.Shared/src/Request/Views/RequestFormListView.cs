/*
 * Flat list row for request forms, mapped from RequestForm through the ODataView attribute under
 * the name "All". It holds display strings for the form, worker, creator and status, plus workflow
 * run state. Assignees are kept as a name array and an id array.
 */
using System;
using System.Linq;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Views;
using Hrm.Shared.Request.Tables;

namespace Hrm.Shared.Request.Views;

[ODataView(typeof(RequestForm), "All", null)]
public record RequestFormListView : BaseView
{
    [Label("Number")] public string RequestNumber { get; set; }
    public string RequestTitle { get; set; }
    public string CustomForm { get; set; }
    public DateTimeOffset? CreatedDate { get; set; }
    public string Worker { get; set; }
    public string CreatedBy { get; set; }
    public string Status { get; set; }
    public DateTimeOffset? DueDate { get; set; }
    public string[] AssignedTo { get; set; } = [];
    public Guid[] AssignedToId { get; set; } = [];
    public string PositionGroup { get; set; }
    public WorkflowRunStatus WorkflowRunStatus { get; set; }
    public string ErrorMessage { get; set; }

    /// <summary>
    /// An empty AssignedTo gives an empty string, and the array ["A","B"] gives "A, B" with the
    /// default separator.
    /// </summary>
    public string GetAssignToString(string joinWith = ", ")
    {
        return string.Join(joinWith, AssignedTo);
    }

    public string LegalEntity { get; set; }

    /// <summary>
    /// This is set separately and is not computed from AssignedTo or GetAssignToString.
    /// </summary>
    public string StrAssignedTo { get; set; }
}
