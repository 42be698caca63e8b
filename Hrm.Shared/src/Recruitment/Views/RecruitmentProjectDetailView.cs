/*
 * Carries a recruitment project's detail view by extending WorkflowRunModel with the project
 * record, its workflow assignments, a status-update permission flag, an optional due date, and
 * display names for the worker and creator.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Models;
using Hrm.Shared.Recruitment.Tables;

namespace Hrm.Shared.Recruitment.Views;

public record RecruitmentProjectDetailView: WorkflowRunModel
{
    public RecruitmentProject RecruitmentProject { get; set; }

    public List<WorkflowAssignmentModel> Assignments { get; set; }

    public bool StatusUpdateAccess{ get; set; }

    public DateTimeOffset? DueDate { get; set; }

    [Label("Worker")]
    public string? WorkerName { get; set; }

    [Label("CreatedBy")]
    public string? CreatedByName { get; set; }

    public string? CreatedByPersonnelNumber { get; set; }

    public string? Workflow { get; set; }
}
