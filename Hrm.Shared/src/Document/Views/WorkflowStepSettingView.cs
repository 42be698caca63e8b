/*
 * Value type pairing a workflow step's ID and name with a DocumentSecurityProfileType value.
 */
using Hrm.Shared.Document.Tables;
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Document.Views;

public struct WorkflowStepSettingView
{
    public Guid WorkflowStepId { get; set; }

    public string? WorkflowStepName { get; set; }

    public DocumentSecurityProfileType Type { get; set; }
}
