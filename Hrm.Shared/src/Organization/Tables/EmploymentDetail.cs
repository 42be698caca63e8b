using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Enums;
using Hrm.Shared.Request.Attributes;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// Represents employment details.
/// </summary>
[ODataTable]
[Index(nameof(EmploymentId), nameof(ValidFrom), IsUnique = true)]
[ValidRange(nameof(ValidFrom), nameof(ValidTo), nameof(EmploymentId))]
[DataverseTable("mserp_hcmemploymentdetailentity", "mserp_hcmemploymentdetailentities")]
public record EmploymentDetail : BaseTable, IDataverseTable
{
    /// <summary>
    /// Gets or sets the unique identifier of the record.
    /// </summary>
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the employment.
    /// </summary>
    [Required]
    [DataverseMapTable("_mserp_fk_employment_id_value", typeof(Employment))]
    [DataverseEditable(false)]
    [DataverseMapIncludeOutgoingTable("mserp_legalentityid", nameof(Employment.LegalEntityId), typeof(LegalEntity))]
    [DataverseMapIncludeOutgoingTable("mserp_personnelnumber", nameof(Worker.PersonnelNumber), typeof(Worker))]
    [DataverseMapIncludeOutgoingTable("mserp_employmentstartdate", nameof(ValidFrom), null)]
    [DataverseMapIncludeOutgoingTable("mserp_employmentenddate", nameof(ValidTo), null)]
    [CustomFormLookup(typeof(Employment), nameof(Employment.EmploymentId))]
    [DataverseNotMapOutgoing("_mserp_fk_employment_id_value")]
    public required Guid EmploymentId { get; set; }

    /// <summary>
    /// Gets or sets the related <see cref="Employment"/> entity.
    /// </summary>
    public virtual Employment? Employment { get; set; }
    
    /// <summary>
    /// Gets or sets the effective date of the record.
    /// </summary>
    [DataverseKey]
    [DataverseMap]
    [DataverseEditable(false)]
    [Required]
    [CompareWith(nameof(ValidTo), CompareOperator.LessThan)]
    [Label("Effective")]
    public DateTimeOffset ValidFrom { get; set; } = DateTimeOffset.MinValue;

    /// <summary>
    /// Gets or sets the expiration date of the record.
    /// </summary>
    [DataverseKey]
    [DataverseMap]
    [CompareWith(nameof(ValidFrom), CompareOperator.GreaterThan)]
    [Label("Expiration")]
    public DateTimeOffset ValidTo { get; set; } = DateTimeOffset.MaxValue;

    /// <summary>
    /// Gets or sets the unique identifier of the reason code.
    /// </summary>
    [DataverseMapTable("mserp_reasoncodeid", typeof(ReasonCode), MissingRelatedRecordBehavior.Create)]
    [CustomFormLookup(typeof(ReasonCode), nameof(ReasonCode.ReasonCodeId), nameof(ReasonCode.Description))]
    public Guid? ReasonCodeId { get; set; }

    /// <summary>
    /// Gets or sets the related <see cref="ReasonCode"/> entity.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    [Label("TerminationReason")]
    public virtual ReasonCode? ReasonCode { get; set; }

    /// <summary>
    /// Gets or sets the contract type for the employment detail.
    /// </summary>
    [DataverseMap("mserp_employmenttype")]
    [Required]
    public WorkerType ContractType { get; set; }

    /// <summary>
    /// Gets or sets the employer's notice amount.
    /// </summary>
    [DataverseMap]
    public int EmployerNoticeAmount { get; set; }

    /// <summary>
    /// Gets or sets the unit of employer's notice.
    /// </summary>
    [DataverseMap]
    public UnitOfNotice EmployerUnitOfNotice { get; set; }

    /// <summary>
    /// Gets or sets the worker's notice amount.
    /// </summary>
    [DataverseMap]
    public int WorkerNoticeAmount { get; set; }

    /// <summary>
    /// Gets or sets the unit of worker's notice period.
    /// </summary>
    [DataverseMap]
    public UnitOfNotice WorkerUnitOfNotice { get; set; }

    /// <summary>
    /// Gets or sets the adjusted worker start date.
    /// </summary>
    [DataverseMap("mserp_adjustedworkerstartdate", "1900-01-01T00:00:00Z")]
    [Label("AdjustedStartSate")]
    public DateTimeOffset? AdjustedWorkerStartDate { get; set; }

    /// <summary>
    /// Gets or sets the probation date.
    /// </summary>
    public DateTimeOffset? ProbationDate { get; set; }

    /// <summary>
    /// Gets or sets the worker's start date.
    /// </summary>
    [DataverseMap]
    [Label("StartDate")]
    public DateTimeOffset? WorkerStartDate { get; set; }

    /// <summary>
    /// Gets or sets the last date the worker worked.
    /// </summary>
    [DataverseMap]
    public DateTimeOffset? LastDateWorked { get; set; }

    /// <summary>
    /// Gets or sets the transition date.
    /// </summary>
    [DataverseMap]
    public DateTimeOffset? TransitionDate { get; set; }

    /// <summary>
    /// Gets or sets the benefit employeement status.
    /// </summary>
    [DataverseMap]
    public BenefitEmploymentStatus BenefitEmploymentStatus { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the employment type.
    /// </summary>
    [DataverseMapTable("mserp_employmenttypeid", typeof(EmploymentType), MissingRelatedRecordBehavior.Create)]
    [CustomFormLookup(typeof(EmploymentType), nameof(EmploymentType.EmploymentTypeId), nameof(EmploymentType.Description))]
    public Guid? EmploymentTypeId { get; set; }

    /// <summary>
    /// Gets or sets the related <see cref="Tables.EmploymentType"/> entity.
    /// </summary>
    public virtual EmploymentType? EmploymentType { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the employment category.
    /// </summary>
    [DataverseMapTable("mserp_employmentcategoryid", typeof(EmploymentCategory), MissingRelatedRecordBehavior.Ignore)]
    [CustomFormLookup(typeof(EmploymentCategory), nameof(EmploymentCategory.EmploymentCategoryId), nameof(EmploymentCategory.Description))]
    public Guid? EmploymentCategoryId { get; set; }

    /// <summary>
    /// Gets or sets the related <see cref="Tables.EmploymentCategory"/> entity.
    /// </summary>
    public virtual EmploymentCategory? EmploymentCategory { get; set; }

    /// <summary>
    /// Temporay storage for the incoming employment category identifier.
    /// </summary>
    [NotMapped]
    [DataverseMap("mserp_employmentcategoryid")]
    [DataverseNotMapOutgoing(nameof(TempEmploymentCategoryId))]
    [ImportExportExclude]
    public string? TempEmploymentCategoryId { get; set; }
}
