using Hrm.Shared.App.Enums;

namespace Hrm.Shared.App.Models;

/// <summary>
/// Response returned when starting a workflow run
/// </summary>
public record WorkflowRunModel
{
    /// <summary>
    /// Current state of the workflow execution
    /// </summary>
    public string? Status { get; set; }

    /// <summary>
    /// Next available actions in the workflow
    /// </summary>
    public List<WorkflowNextStepModel> NextSteps { get; set; } = new();
}

/// <summary>
/// Workflow action returned by <c>nextStep</c>.
/// </summary>
public record WorkflowNextStepModel
{
    /// <summary>
    /// Unique identifier of the step.
    /// </summary>
    public Guid StepId { get; set; }

    /// <summary>
    /// Display label of the step.
    /// </summary>
    public string? StepLabel { get; set; }

    /// <summary>
    /// Step category (e.g. workflow, form).
    /// </summary>
    public WorkflowStepType StepType { get; set; }
}
