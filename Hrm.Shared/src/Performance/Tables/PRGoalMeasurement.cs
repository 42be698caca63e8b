/*
 * Owned record for one measurable target of a goal and its actual result. It keeps three typed
 * slots each for target and actual (decimal, quantity, date). MeasurementTypeId picks which pair
 * counts, and the two computed getters return that pair's value boxed as object for display.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.Performance.Enums;
using System.Text.Json.Serialization;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Performance.Tables;

[Owned]
public record PRGoalMeasurement
{
    public Guid MeasurementId { get; set; }

    [Required]
    [MaxLength(25)]
    public string Name { get; set; } = default!;

    [Label("MeasurementType")]
    public MeasurementType MeasurementTypeId { get; set; }

    [MaxLength(3)]
    [Label("Currency")]
    public string? CurrencyCode { get; set; } = null;

    public bool StretchGoal { get; set; }

    /// <summary>
    /// Stored with 18 digits, two after the point, so the column holds amounts to two decimal
    /// places.
    /// </summary>
    [Precision(18, 2)]
    [Label("Target")]
    public decimal? TargetDecimal { get; set; } = null;

    [Label("Target")]
    public int? TargetQuantity { get; set; } = null;

    [Label("Target")]
    public DateTimeOffset? TargetDate { get; set; } = null;

    [Precision(18, 2)]
    [Label("Actual")]
    public decimal? ActualDecimal { get; set; } = null;

    [Label("Actual")]
    public int? ActualQuantity { get; set; } = null;

    [Label("Actual")]
    public DateTimeOffset? ActualDate { get; set; } = null;

    /// <summary>
    /// JsonIgnore keeps this derived value out of serialized output; it has no setter and is
    /// recomputed from the typed slots on each read.
    /// </summary>
    [Label("Target")]
    [JsonIgnore]
    public virtual object? GetTargetValue 
    {
        get
        {
            // Any type other than Date or Quantity, including an undefined enum value, falls to
            // the decimal slot. For example, Quantity with TargetQuantity 5 returns a boxed int 5,
            // and an unset slot returns null.
            return MeasurementTypeId switch
            {
                MeasurementType.Date => TargetDate,
                MeasurementType.Quantity => TargetQuantity,
                _ => TargetDecimal
            };
        }
    }

    [Label("Actual")]
    [JsonIgnore]
    public virtual object? GetActualValue 
    {
        get
        {
            return MeasurementTypeId switch
            {
                MeasurementType.Date => ActualDate,
                MeasurementType.Quantity => ActualQuantity,
                _ => ActualDecimal
            };
        }
    }
}
