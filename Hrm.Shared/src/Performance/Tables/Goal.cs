/*
 * Defines a performance goal row tied to a category, a level and optionally a worker, with
 * measurements, attachments and activities held as lists marked as JSON columns. EF Core
 * annotations set lengths, precision, a unique index and delete rules, while the custom attributes
 * pair StartDate with EndDate.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Tables;
using Hrm.Shared.Performance.Enums;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Performance.Tables;

[ODataTable]
[ValidRange(nameof(StartDate), nameof(EndDate), nameof(Name), nameof(GoalCategoryId), nameof(WorkerId))]
[Index(nameof(Name), nameof(GoalCategoryId), nameof(WorkerId), nameof(StartDate), IsUnique = true)]
public record Goal : BaseTable
{
    [Required]
    [MaxLength(80)]
    public required string Name { get; set; }

    public required Guid GoalCategoryId { get; set; }

    [DeleteBehavior(DeleteBehavior.ClientSetNull)]
    public virtual GoalCategory GoalCategory { get; set; }

    [CompareWith(nameof(EndDate), CompareOperator.LessThan)]
    public DateTimeOffset StartDate { get; set; }

    public Guid? WorkerId { get; set; }

    /// <summary>
    /// Cascade means deleting the worker also removes their goals.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual Worker? Worker { get; set; }

    public required Guid GoalLevelId { get; set; }

    [DeleteBehavior(DeleteBehavior.ClientSetNull)]
    public virtual GoalLevel GoalLevel { get; set; }

    [MaxLength(1000)]
    public string? Description { get; set; }

    /// <summary>
    /// The precision allows values up to 999.99, but the Range check keeps the value within 0 to
    /// 100, for example 42.50.
    /// </summary>
    [Precision(5, 2)]
    [Range(0, 100, ErrorMessage = "Completion must be between 0 and 100")]
    public decimal Completion { get; set; } // In percent

    [CompareWith(nameof(StartDate), CompareOperator.GreaterThan)]
    public DateTimeOffset EndDate { get; set; }

    [Label("Status")]
    public GoalStatus GoalStatus { get; set; }

    [JsonColumn]
    public List<GoalMeasurement> Measurements { get; set; } = [];

    [JsonColumn]
    public List<GoalAttachment> Attachments { get; set; } = [];

    [JsonColumn]
    public List<GoalActivity> Activities { get; set; } = [];

    /// <summary>
    /// Not stored as a column; it is only carried with the object when serialized.
    /// </summary>
    [NotMapped]
    [DataMember]
    public Guid InitiateFromTemplateId { get; set; }
}
