using System;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;

/// <summary>
/// An EF Core owned type, stored only as part of its owning step.
/// </summary>
[Owned]
public record WorkflowStepSuccessor
{
    // Id of the successor step
    public Guid SuccessorId { get; set; }

    // Id of the step
    public Guid StepId { get; set; }
}
