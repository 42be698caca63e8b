/*
 * Holds one measurable target for a goal, with separate target and actual fields for decimal,
 * quantity and date values. The measurement type decides which pair is in use, and the two
 * computed getters return that pair's value.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.Performance.Enums;
using Microsoft.EntityFrameworkCore;

using System.Text.Json.Serialization;

namespace Hrm.Shared.Performance.Tables;

public record GoalMeasurement
{
    public Guid MeasurementId { get; set; }

    [Required]
    [MaxLength(25)]
    public string Name { get; set; }

    [Label("MeasurementType")]
    public MeasurementType MeasurementTypeId { get; set; }

    [Label("Currency")]
    [MaxLength(3)]
    public string? CurrencyCode { get; set; }

    public bool StretchGoal { get; set; }

    [Precision(18, 2)]
    [Label("Target")]
    public decimal? TargetDecimal { get; set; }

    [Label("Target")]
    public int? TargetQuantity { get; set; }

    [Label("Target")]
    public DateTimeOffset? TargetDate { get; set; }

    [Precision(18, 2)]
    [Label("Actual")]
    public decimal? ActualDecimal { get; set; }

    [Label("Actual")]
    public int? ActualQuantity { get; set; }

    [Label("Actual")]
    public DateTimeOffset? ActualDate { get; set; }

    /// <summary>
    /// Date picks TargetDate, Quantity picks TargetQuantity, and every other type falls back to
    /// TargetDecimal. For example, Quantity with TargetQuantity 50 returns a boxed 50.
    /// </summary>
    [Label("Target")]
    [JsonIgnore]
    public virtual object? GetTargetValue => MeasurementTypeId switch
    {
        MeasurementType.Date => TargetDate,
        MeasurementType.Quantity => TargetQuantity,
        _ => TargetDecimal
    };

    /// <summary>
    /// Makes the same choice as the target getter, applied to the actual fields.
    /// </summary>
    [Label("Actual")]
    [JsonIgnore]
    public virtual object? GetActualValue => MeasurementTypeId switch
    {
        MeasurementType.Date => ActualDate,
        MeasurementType.Quantity => ActualQuantity,
        _ => ActualDecimal
    };
}
