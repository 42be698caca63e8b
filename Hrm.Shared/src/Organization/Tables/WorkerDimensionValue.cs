/*
 * Keeps, for one employment in one legal entity, a list of dimension-line and dimension-value
 * identifier pairs. The unique index allows at most one such row per employment and legal entity.
 * The pairs are stored in a JSON column instead of a separate table.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Hrm.Shared.Organization.Tables;

[Table("WorkerDimensionValues")]
[ODataTable("WorkerDimensionValues")]
[Index(nameof(EmploymentId), nameof(LegalEntityId), IsUnique = true)]
public record WorkerDimensionValue : BaseTable
{
    [ForeignKey(nameof(Employment))]
    [Label(nameof(EmploymentId))]
    public Guid EmploymentId { get; set; }

    public virtual Employment Employment { get; set; } = null!;

    [ForeignKey(nameof(LegalEntity))]
    [Required]
    public Guid LegalEntityId { get; set; }

    /// <summary>
    /// Restrict blocks deleting a LegalEntity while any of these rows still refer to it.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual LegalEntity LegalEntity { get; set; } = null!;

    [JsonColumn]
    public List<WorkerDimensionSetting> WorkerDimensionSetting { get; set; } = null!;
}

/// <summary>
/// Owned with no key of its own, so each pair exists only inside its parent's JSON list.
/// </summary>
[Owned]
public record WorkerDimensionSetting
{
    public Guid DimensionLineId { get; set; }
    public Guid DimensionValueId { get; set; }
}
