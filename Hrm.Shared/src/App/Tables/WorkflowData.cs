/*
 * Holds a workflow's type, kept in Workflow.WorkflowData.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;

namespace Hrm.Shared.App.Tables
{
    public record WorkflowData
    {
        [Label("TypeOfWorkflow")]
        public WorkflowType WorkflowType { get; set; }

    }

}
