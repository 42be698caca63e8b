/*
 * Identifies a worker for a workflow assignment by Guid, name and personnel number.
 */
using System;

namespace Hrm.Shared.App.Models
{
    public record WorkflowAssignmentModel
    {
        public Guid WorkerId { get; set; }
        public string WorkerName { get; set; }
        public string PersonnelNumber { get; set; }
    }
}
