/*
 * Holds, for each position and legal entity, a list of dimension line and dimension value
 * identifier pairs as an owned collection stored with the PositionDimensionValue row.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;

using Microsoft.EntityFrameworkCore;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Hrm.Shared.Organization.Tables;

// The unique index allows one settings row per position within each legal entity.
[ODataTable]
#nullable enable
[Index(nameof(PositionId), nameof(LegalEntityId), IsUnique = true)]
#nullable restore
public record PositionDimensionValue : BaseTable
{
    [ForeignKey("Position")]
    [Label("PositionId")]
    public Guid PositionId { get; set; }

    public virtual Position? Position { get; set; }

    [ForeignKey("LegalEntity")]
    [Required]
    public Guid LegalEntityId { get; set; }

    public virtual LegalEntity? LegalEntity { get; set; }

    [JsonColumn]
    public List<PositionDimensionSetting>? PositionDimensionSetting { get; set; }
}

/// <summary>
/// Owned means Entity Framework gives these pairs no key or table of their own; they exist only
/// inside their owner.
/// </summary>
[Owned]
public record PositionDimensionSetting
{
    public Guid DimensionLineId { get; set; }

    public Guid DimensionValueId { get; set; }
}
