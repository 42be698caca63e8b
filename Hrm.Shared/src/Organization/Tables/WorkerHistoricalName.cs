/*
 * Stores a worker's name as it held over a span of time. The unique index on WorkerId and
 * ValidFrom allows at most one name per worker starting at a given moment. With the default
 * bounds, a row stays open from the earliest to the latest representable moment.
 */
using Hrm.Shared.App.Attributes;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Hrm.Shared.App.Tables;

namespace Hrm.Shared.Organization.Tables;

[ODataTable()]
[Index(nameof(WorkerId), nameof(ValidFrom), IsUnique = true)]
[ValidRange(nameof(ValidFrom), nameof(ValidTo), nameof(WorkerId))]
public record WorkerHistoricalName : BaseTable
{
    [ForeignKey(nameof(Worker))]
    [Required]
    [Label(nameof(WorkerId))]
    public Guid WorkerId { get; set; }

    public virtual Worker Worker { get; set; } = default!;

    [CompareWith(nameof(ValidTo), CompareOperator.LessThan)]
    public DateTimeOffset ValidFrom { get; set; } = DateTimeOffset.MinValue;

    [CompareWith(nameof(ValidFrom), CompareOperator.GreaterThan)]
    public DateTimeOffset ValidTo { get; set; } = DateTimeOffset.MaxValue;

    [MaxLength(50)]
    [Label(nameof(FirstName))]
    public string? FirstName { get; set; }

    [MaxLength(50)]
    [Label(nameof(LastName))]
    public string? LastName { get; set; }

    [DataMember()]
    [MaxLength(10)]
    public string? Initial { get; set; }

    [MaxLength(25)]
    public string? LastNamePrefix { get; set; }

    [MaxLength(50)]
    public string? MiddleName { get; set; }

    /// <summary>
    /// True when the current UTC moment lies within the span, with both ends included; with the
    /// default bounds this is always true.
    /// </summary>
    [JsonIgnore()]
    [Label("Active")]
    public virtual bool IsActive => ValidFrom <= DateTimeOffset.UtcNow && ValidTo >= DateTimeOffset.UtcNow;
}
