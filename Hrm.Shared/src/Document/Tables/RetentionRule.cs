/*
 * Stores a retention rule: a unique name, the point time is measured from, a unit and a count of
 * that unit, the action applied to documents, and whether archived documents are included.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Document.Enums;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Document.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record RetentionRule : BaseTable
{
    [MaxLength(60)]
    [Required]
    public string? Name { get; set; }

    [MaxLength(255)]
    public string? Description { get; set; }

    public RetentionMeasureFrom MeasureFrom { get; set; }

    public RetentionRuleUnit Unit { get; set; }

    /// <summary>
    /// Being a short, the count is capped at 32767 units.
    /// </summary>
    public short UnitValue { get; set; }

    public RetentionRuleDocumentAction DocumentAction { get; set; }

    [Label ("IncludeArchivedDocuments")]
    public bool IncludeArchived { get; set; }
}
