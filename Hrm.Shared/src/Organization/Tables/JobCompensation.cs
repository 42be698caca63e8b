/*
 * Holds the planned pay range for one job at one compensation level. It is stored through EF Core,
 * exposed through OData and synchronized with a Dataverse table. The unique index on (JobId,
 * CompensationLevelId) and the two DataverseKey attributes make that pair the row's identity in
 * both stores. The Dataverse mapping of each key passes MissingRelatedRecordBehavior.Create.
 * Deleting the referenced Job or CompensationLevel cascades to these rows.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Tables;
using Hrm.Shared.Request.Attributes;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Tables;

[ODataTable]
[Index(nameof(JobId), nameof(CompensationLevelId), IsUnique = true)]
[DataverseTable("mserp_hcmjobcompensationentity", "mserp_hcmjobcompensationentities")]

/// <summary>
/// Planned job compensation data.
/// </summary>
public record JobCompensation : BaseTable, IDataverseTable

{
    [ImportExportExclude]
    public Guid? DataverseId
    {
        get;
        set;
    }

    [DataverseKey]
    [DataverseEditable(false)]
    [CustomFormLookup(typeof(Job), [nameof(Hrm.Shared.Organization.Tables.Job.Name)])]
    [DataverseMapTable("mserp_jobid", typeof(Job), MissingRelatedRecordBehavior.Create)]
    public Guid JobId
    {
        get;
        set;
    }

    /// <summary>
    /// Cascade means deleting a Job removes all its compensation rows.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual Job? Job
    {
        get;
        set;
    }

    [DataverseKey]
    [DataverseEditable(false)]
    [CustomFormLookup(typeof(CompensationLevel), [nameof(Hrm.Shared.Organization.Tables.CompensationLevel.LevelType)])]
    [DataverseMapTable("mserp_compensationlevelid", typeof(CompensationLevel), MissingRelatedRecordBehavior.Create)]
    public Guid CompensationLevelId
    {
        get;
        set;
    }

    [DeleteBehavior(DeleteBehavior.Cascade)]
    [Label("Level")]
    public virtual CompensationLevel? CompensationLevel
    {
        get;
        set;
    }

    /// <summary>
    /// Precision(32, 16) allows 16 digits on each side of the point, enough for the Range maximum
    /// of 100000000000 (12 digits); F4 shows four decimals, so 1234.5 appears as 1234.5000.
    /// </summary>
    [Precision(32, 16)]
    [DefaultValue("0.00")]
    [DataverseMap("mserp_marketminimumpay")]
    [Range(0, 100000000000)]
    [DisplayFormat(DataFormatString = "{0:F4}")]
    public decimal LowThreshold
    {
        get;
        set;
    }

    [Precision(32, 16)]
    [DefaultValue("0.00")]
    [DataverseMap("mserp_marketcontrolpay")]
    [Range(0, 100000000000)]
    [DisplayFormat(DataFormatString = "{0:F4}")]
    public decimal ControlPoint
    {
        get;
        set;
    }

    [Precision(32, 16)]
    [DefaultValue("0.00")]
    [DataverseMap("mserp_marketmaximumpay")]
    [Range(0, 100000000000)]
    [DisplayFormat(DataFormatString = "{0:F4}")]
    public decimal HighThreshold
    {
        get;
        set;
    }

    /// <summary>
    /// Capped at 60 characters.
    /// </summary>
    [MaxLength(60)]
    [DataverseMap("mserp_marketsource")]
    public string? Source
    {
        get;
        set;
    }

    /// <summary>
    /// Capped at 20 characters; maps to the Dataverse external survey code column.
    /// </summary>
    [MaxLength(20)]
    [DataverseMap("mserp_externalsurveycode")]
    public string? ReferenceJob
    {
        get;
        set;
    }
}
