/*
 * Stores a dated set of details for one job, synced with a Dataverse table: an optional title, job
 * type and job family, two descriptions and a full-time equivalent. Each row belongs to one Job
 * through JobId. The unique index on JobId plus ValidFrom allows several rows per job as long as
 * their start dates differ. ValidFrom and ValidTo bound the period a row applies to, and IsActive
 * checks that period against the current UTC time.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Request.Attributes;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Organization.Tables;

[DataverseTable("mserp_hcmjobdetailentity", "mserp_hcmjobdetailentities")]
[Index(nameof(JobId), nameof(ValidFrom), IsUnique = true)]
[ValidRange(nameof(ValidFrom), nameof(ValidTo), nameof(JobId))]
[ODataTable]
public record JobDetail: BaseTable,
    IDataverseTable
{
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    [DataverseKey, DataverseEditable(false), DataverseMapTable("mserp_jobid", typeof(Job),
                                         MissingRelatedRecordBehavior.Create),
     CustomFormLookup(typeof(Job), nameof(Job.Name))]
    public required Guid JobId { get; set; }

    /// <summary>
    /// Cascade delete: removing a Job also removes all of its detail rows.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual Job? Job { get; set; }

    [DataverseMap, MaxLength(60)]
    public string? Description { get; set; }

    [DataverseMap]
    public string? JobDescription { get; set; }

    [DataverseMapTable("mserp_titleid", typeof(Title), MissingRelatedRecordBehavior.Create)]
    [CustomFormLookup(typeof(Title), nameof(Title.TitleId))]
    public Guid? TitleId { get; set; }

    /// <summary>
    /// Restrict: a Title still referenced by a detail row cannot be deleted, and the same holds for
    /// JobType and JobFamily below.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Title? Title { get; set; }

    [DataverseMapTable("mserp_jobtypeid", typeof(JobType), MissingRelatedRecordBehavior.Create),
     CustomFormLookup(typeof(JobType), nameof(JobType.JobTypeId), nameof(JobType.Description))]
    public Guid? JobTypeId { get; set; }

    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual JobType? JobType { get; set; }

    [DataverseMapTable("mserp_jobfamilyid", typeof(JobFamily), MissingRelatedRecordBehavior.Create),
     CustomFormLookup(typeof(JobFamily), nameof(JobFamily.JobFamilyId), nameof(JobFamily.Description))]
    public Guid? JobFamilyId { get; set; }

    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual JobFamily? JobFamily { get; set; }

    /// <summary>
    /// Defaults to MinValue while ValidTo defaults to MaxValue, so a row created without dates is
    /// open-ended and counts as active.
    /// </summary>
    [DataverseMap, DataverseKey, CompareWith(nameof(ValidTo), CompareOperator.LessThan),
     DataverseEditable(false)]
    public DateTimeOffset ValidFrom { get; set; } = DateTimeOffset.MinValue;

    [DataverseMap, CompareWith(nameof(ValidFrom), CompareOperator.GreaterThan)]
    public DateTimeOffset ValidTo { get; set; } = DateTimeOffset.MaxValue;

    /// <summary>
    /// Precision 36 with scale 6 stores up to six decimal places, for example 0.5 or 0.833333.
    /// </summary>
    [DataverseMap, Precision(36, 6)]
    public decimal? FullTimeEquivalent { get; set; }

    /// <summary>
    /// Both bounds are inclusive, and UtcNow is read again on each access; JsonIgnore keeps the
    /// value out of serialized JSON.
    /// </summary>
    [JsonIgnore]
    public virtual bool IsActive => ValidFrom <= DateTimeOffset.UtcNow && ValidTo >= DateTimeOffset.UtcNow;
}
