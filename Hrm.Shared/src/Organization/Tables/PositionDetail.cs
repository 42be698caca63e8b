/*
 * Describes a position's details over a validity window as an Entity Framework entity mapped to
 * Dataverse columns. It links one position to its job and to an optional department, compensation
 * region, position type, title and job family. Rows for the same position are told apart by their
 * Effective date, which together with PositionId forms both the unique index and the Dataverse
 * key. IsActive checks that window against the current UTC clock.
 */
using System.Text.Json.Serialization;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Request.Attributes;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Hrm.Shared.Organization.Tables;

// The unique index allows one row per position for each Effective instant, so a second row with
// the same pair fails on save.
[ODataTable]
[DataverseTable("mserp_hcmpositiondetailentity", "mserp_hcmpositiondetailentities")]
[ValidRange(nameof(Effective), nameof(Expiration), nameof(PositionId))]
#nullable enable
[Index(nameof(PositionId), nameof(Effective), IsUnique = true)]
#nullable restore
public record PositionDetail : BaseTable, IDataverseTable
{
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    [DataverseKey]
    [DataverseEditable(false)]
    [Required]
    [DataverseMapTable("mserp_positionid", typeof(Position), MissingRelatedRecordBehavior.Create)]
    [ForeignKey("Position")]
    [CustomFormLookup(typeof(Position), nameof(Position.PositionId))]
    public Guid PositionId { get; set; }

    public virtual Position? Position { get; set; }

    [Required]
    [DataverseMapTable("mserp_jobid", typeof(Job), MissingRelatedRecordBehavior.Create)]
    [ForeignKey("Job")]
    [CustomFormLookup(typeof(Job), nameof(Job.Name))]
    public Guid JobId { get; set; }

    public virtual Job? Job { get; set; }

    /// <summary>
    /// Defaults to DateTimeOffset.MinValue, so a row with no start date counts as valid from the
    /// earliest moment; the comparison attribute requires it to be before Expiration.
    /// </summary>
    [DataverseKey]
    [DataverseMap("mserp_validfrom")]
    [DataverseEditable(false)]
    [CompareWith(nameof(Expiration), CompareOperator.LessThan)]
    public DateTimeOffset Effective { get; set; }
        = DateTimeOffset.MinValue;

    /// <summary>
    /// Defaults to MaxValue, leaving the window open-ended; with both defaults the row is active at
    /// any time.
    /// </summary>
    [DataverseMap("mserp_validto")]
    [CompareWith(nameof(Effective), CompareOperator.GreaterThan)]
    public DateTimeOffset Expiration { get; set; }
        = DateTimeOffset.MaxValue;

    [DataverseMap("mserp_availableforassignment")]
    public DateTimeOffset? AvailableForAssignment { get; set; }

    [DataverseMap]
    [MaxLength(60)]
    public string? Description { get; set; }

    [DataverseMapTable("mserp_compensationregionid", typeof(CompensationRegion), MissingRelatedRecordBehavior.Create)]
    [ForeignKey("CompensationRegion")]
    [CustomFormLookup(typeof(CompensationRegion), nameof(CompensationRegion.Location), nameof(CompensationRegion.Description))]
    public Guid? CompensationRegionId { get; set; }

    /// <summary>
    /// With ClientSetNull, deleting a tracked CompensationRegion makes Entity Framework null this
    /// key on loaded rows rather than having the database cascade.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.ClientSetNull)]
    public virtual CompensationRegion? CompensationRegion { get; set; }

    [DataverseMapTable("mserp_departmentnumber", typeof(Department), MissingRelatedRecordBehavior.Create)]
    [ForeignKey("Department")]
    [CustomFormLookup(typeof(Department), nameof(Department.UnitNumber), nameof(Department.Name))]
    public Guid? DepartmentId { get; set; }

    [DeleteBehavior(DeleteBehavior.ClientSetNull)]
    public virtual Department? Department { get; set; }

    /// <summary>
    /// Precision 11 with scale 10 keeps ten decimal places and one digit before the point, so
    /// stored values stay below 10, for example 0.5 or 1.0.
    /// </summary>
    [DataverseMap("mserp_fulltimeequivalent")]
    [DefaultValue("0.00")]
    [Precision(11, 10)]
    public decimal? FTE { get; set; }

    [DataverseMapTable("mserp_positiontypeid", typeof(PositionType), MissingRelatedRecordBehavior.Create)]
    [ForeignKey("PositionType")]
    [CustomFormLookup(typeof(PositionType), nameof(PositionType.PositionTypeId), nameof(PositionType.Description))]
    public Guid? PositionTypeId { get; set; }

    [DeleteBehavior(DeleteBehavior.ClientSetNull)]
    public virtual PositionType? PositionType { get; set; }

    /// <summary>
    /// There is no ForeignKey attribute here; Entity Framework links TitleId to the Title
    /// navigation by naming convention, and JobFamilyId below works the same way.
    /// </summary>
    [DataverseMapTable("mserp_titleid", typeof(Title), MissingRelatedRecordBehavior.Create)]
    [CustomFormLookup(typeof(Title), nameof(Title.TitleId))]
    public Guid? TitleId { get; set; }

    [DeleteBehavior(DeleteBehavior.ClientSetNull)]
    public virtual Title? Title { get; set; }

    [DataverseMapTable("mserp_jobfamilyid", typeof(JobFamily), MissingRelatedRecordBehavior.Create)]
    [CustomFormLookup(typeof(JobFamily), nameof(JobFamily.JobFamilyId), nameof(JobFamily.Description))]
    public Guid? JobFamilyId { get; set; }

    [DeleteBehavior(DeleteBehavior.ClientSetNull)]
    public virtual JobFamily? JobFamily { get; set; }

    /// <summary>
    /// Both bounds are inclusive, and UtcNow is read separately for each. For example, Effective
    /// yesterday and Expiration tomorrow give true. JsonIgnore keeps this computed flag out of
    /// serialized output.
    /// </summary>
    [JsonIgnore]
    public virtual bool IsActive
        => Effective <= DateTimeOffset.UtcNow && Expiration >= DateTimeOffset.UtcNow;
}
