/*
 * Request form detail view that extends WorkflowRunModel with header fields, worker and creator
 * names, workflow status, assignments, due date, optional applicant ids and the custom form data.
 * The static GetFieldValues takes any FormData, not just this instance's, and returns its fields
 * as a flat list of id and value pairs.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Models;
using Hrm.Shared.Request.Models;
using Hrm.Shared.Request.Tables;

namespace Hrm.Shared.Request.Views
{
    public record RequestFormDetailView : WorkflowRunModel
    {
        public Guid Id { get; set; }
        public string? Number { get; set; }
        public string? RequestTitle { get; set; }
        public string? CustomForm { get; set; }
        public string? Guidance { get; set; }
        public DateTimeOffset? CreatedDate { get; set; }
        public DateTimeOffset? DateInCurrentStatus { get; set; }
        public Guid WorkerId { get; set; }

        [Label("Worker")]
        public string? WorkerName { get; set; }

        [Label("CreatedBy")]
        public string? CreatedByName { get; set; }
        public string? CreatedByPersonnelNumber { get; set; }
        public WorkflowRunStatus WorkflowRunStatus { get; set; }
        /// <summary>
        /// Assignments and CustomFormData start non-null, as an empty list and a new FormData.
        /// </summary>
        public List<WorkflowAssignmentModel> Assignments { get; set; } = [];
        public bool StatusUpdateAccess { get; set; }
        public DateTimeOffset? DueDate { get; set; }
        public FormData CustomFormData { get; set; } = new FormData(); 
        
        /// <summary>
        /// Gets the custom field values as a flat list.
        /// </summary>
        public static List<RequestFormFieldValue> GetFieldValues(FormData data)
        {
            // Walks tabs, then each tab's groups, then each group's fields, keeping source order;
            // two tabs with one three-field group each give six entries, the first tab's three
            // first.
            return data.FormTabs
                        .SelectMany(x => x.FormFieldGroups)
                        .SelectMany(x => x.FormFields)
                        .Select(x => new RequestFormFieldValue () { FieldId = x.FieldId, Value = x.FormFieldValue })
                        .ToList();
        }

        public Guid? ApplicantId { get; set; }
        public Guid? ApplicantApplicationId { get; set; }
    }
}
