using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.App.Extensions;
using Hrm.Shared.Request.Attributes;
using Microsoft.EntityFrameworkCore;
using Hrm.Shared.Interfaces;
using System.Text.Json.Serialization;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// Represents the summary information of a worker (employee) such as validity period, title, and other attributes.
/// This class models the data for a worker's lifecycle within the organization.
/// </summary>
[Table("WorkerSummaries")]
[ODataTable("WorkerSummaries")]
[ValidRange(nameof(ValidFrom), nameof(ValidTo), nameof(WorkerId))]
[Index(nameof(WorkerId), nameof(ValidFrom), IsUnique = true)]
[DataverseTable("mserp_hcmworkersummaryentity", "mserp_hcmworkersummaryentities")]
public record WorkerSummary : BaseTable, IDataverseTable
{
    /// <summary>
    /// The unique identifier of the associated record in Dataverse.
    /// </summary>
	[ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// The foreign key referencing the Worker.
    /// </summary>
    [ForeignKey(nameof(Worker))]
    [Required]
    [Label]
    [DataverseKey]
    [DataverseMapTable("mserp_personnelnumber", typeof(Worker), MissingRelatedRecordBehavior.Create)]
    [CustomFormLookup(typeof(Worker), $"{nameof(Worker.PersonnelNumber)}", $"{nameof(Worker.Name)}")]
    public Guid WorkerId { get; set; }

    /// <summary>
    /// Navigation property to the related Worker.
    /// </summary>
    public virtual Worker Worker { get; set; } = null!;

    /// <summary>
    /// The start date/time of validity for this record.
    /// </summary>
    [DataverseMap]
	[CompareWith(nameof(ValidTo), CompareOperator.LessThan)]
	[DataverseKey]
    public DateTimeOffset ValidFrom { get; set; } = DateTimeOffset.MinValue;

    /// <summary>
    /// The end date/time of validity for this record.
    /// </summary>
    [DataverseMap]
    [CompareWith(nameof(ValidFrom), CompareOperator.GreaterThan)]
    [DataverseKey]
    public DateTimeOffset ValidTo { get; set; } = DateTimeOffset.MaxValue;

    /// <summary>
    /// The anniversary date/time, typically the hire date anniversary for this worker.
    /// </summary>
    [Label]
    [DataverseMap("mserp_anniversarydatetime")]
    public DateTimeOffset AnniversaryDateTime { get; set; }

    /// <summary>
    /// The physical or logical office location of the worker.
    /// </summary>
    [MaxLength(255)]
    [DataverseMap("mserp_officelocation")]
    [Label]
    public string? OfficeLocation { get; set; }

    /// <summary>
    /// The original hire date/time of the worker.
    /// </summary>
    [DataverseMap("mserp_originalhiredatetime")]
    [Label]
    public DateTimeOffset OriginalHireDateTime { get; set; }

    /// <summary>
    /// The seniority date used for employment continuity/benefits, which may differ from original hire date.
    /// </summary>
    [DataverseMap]
    public DateTimeOffset SeniorityDate { get; set; }

    /// <summary>
    /// The foreign key referencing the worker's Title.
    /// </summary>
    [ForeignKey(nameof(Title))]
    [DataverseMapTable("mserp_titleid", typeof(Title), MissingRelatedRecordBehavior.Create)]
    [CustomFormLookup(typeof(Title), $"{nameof(Title.TitleId)}")]
    public Guid? TitleId { get; set; }

    /// <summary>
    /// Navigation property to the Title.
    /// </summary>
	[DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Title? Title { get; set; }

    /// <summary>
    /// Indicates whether the worker works from home.
    /// </summary>
    [DataverseMapEnumToBool(null, 200000001, 200000000)]
    public bool WorksFromHome { get; set; }

    /// <summary>
    /// Indicates if this record is currently active based on validity dates.
    /// Non-serialized, calculated property.
    /// </summary>
    [JsonIgnore]
    [Label("Active")]
    public virtual bool IsActive => ValidFrom <= DateTimeOffset.UtcNow && ValidTo >= DateTimeOffset.UtcNow;
}
