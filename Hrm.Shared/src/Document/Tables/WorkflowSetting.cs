/*
 * An owned value stored with its owner that links one workflow step to a document security profile
 * type.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Document.Tables;

[Owned]
public record WorkflowSetting
{
    public Guid WorkflowStepId { get; set; }

    [MaxLength(20)] public string? WorkflowStepName { get; set; }

    public DocumentSecurityProfileType Type { get; set; }
}
