/*
 * Describes a nested settings tree: a request group holds request types, each type holds workflow
 * steps, and each step holds form field groups tagged with a RequestSecurityProfileType. Every
 * level carries a Guid id and an optional name with a length limit, and every child list starts
 * empty. The three lower levels are EF Core owned types, so they exist only as part of their
 * parent.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Request.Tables;

public record RequestGroupSetting
{
    public Guid RequestGroupId { get; set; }

    [MaxLength(60)] public string? RequestGroupName { get; set; }

    [JsonColumnIndex(nameof(RequestTypeSetting.RequestTypeId))]
    public List<RequestTypeSetting> RequestTypeSettings { get; set; } = [];
}

[Owned]
public record RequestTypeSetting
{
    public Guid RequestTypeId { get; set; }

    [MaxLength(60)] public string? RequestTypeName { get; set; }

    [JsonColumnIndex(nameof(WorkflowStepSetting.WorkflowStepId))]
    public List<WorkflowStepSetting> WorkflowStepSettings { get; set; } = [];
}

[Owned]
public record WorkflowStepSetting
{
    public Guid WorkflowStepId { get; set; }

    [MaxLength(20)] public string? WorkflowStepName { get; set; }

    [JsonColumnIndex(nameof(FormFieldGroupSetting.FormFieldGroupId))]
    public List<FormFieldGroupSetting> FormFieldGroupSettings { get; set; } = [];
}

[Owned]
public record FormFieldGroupSetting
{
    public Guid FormFieldGroupId { get; set; }

    [MaxLength(30)] public string? FormFieldGroupName { get; set; }

    public RequestSecurityProfileType Type { get; set; }
}
