/*
 * Flat record shape for a task, linked by the ODataView attribute to the TaskRecord table under
 * the name "All". Worker, applicant and assignee appear as plain strings, not nested objects.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Views;
using Hrm.Shared.Organization.Enums;
using Hrm.Shared.Organization.Tables;

namespace Hrm.Shared.Organization.Views
{
    [ODataView(typeof(TaskRecord), "All", null)]
    public record TaskRecordDetailedView : BaseView
    {
        public string TaskId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Worker { get; set; }
        public string Applicant { get; set; }
        public TaskRecordStatus TaskStatusId { get; set; }
        public TaskRecordStatus TaskStatus { get; set; }
        public DateTimeOffset DueDate { get; set; }
        public TaskAssignmentType AssignmentType { get; set; }
        public string AssignTo { get; set; }
    }
}
