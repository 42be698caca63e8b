/*
 * Owned by another entity through EF Core's [Owned], so it has no table of its own; it attaches
 * workflow settings to one category.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Document.Tables;

[Owned]
public record CategorySetting
{
    public Guid CategoryId { get; set; }

    [MaxLength(60)] public string? CategoryName { get; set; }

    /// <summary>
    /// The list starts empty rather than null, so entries can be added without a null check.
    /// </summary>
    [JsonColumnIndex(nameof(WorkflowSetting.WorkflowStepId))]
    public List<WorkflowSetting> WorkflowSettings { get; set; } = [];
}
