using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Connectors.BusinessCentral.Attributes;
using Hrm.Shared.Connectors.BusinessCentral.Tables;
using Hrm.Shared.Connectors.MicrosoftEntra.Attributes;
using Hrm.Shared.Connectors.MicrosoftEntra.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Enums;
using Hrm.Shared.Request.Attributes;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

// ReSharper disable InconsistentNaming

namespace Hrm.Shared.Organization.Tables;

/// <summary>
///   Represents a worker's employment.
/// </summary>
/// <remarks>
///   The employment ID is generated using a number sequence.
/// </remarks>
[ODataTable]
[Index(nameof(WorkerId), nameof(LegalEntityId), nameof(EmploymentId), IsUnique = true)]
[ApplyNumberSequence(nameof(EmploymentId))]
[DataverseTable("mserp_hcmemploymentv2entity", "mserp_hcmemploymentv2entities")]
[BusinessCentralEntity(typeof(BusinessCentralEmployee))]
[MicrosoftEntraEntity(typeof(MicrosoftEntraEmployee))]
[CustomFormPickList(typeof(Employment))]
public record Employment : BaseTable, IDataverseTable
{
  /// <summary>
  ///   Gets or sets the Dataverse ID for the employment.
  /// </summary>
  /// <value>
  ///   The Dataverse ID for the employment.
  /// </value>
  [ImportExportExclude]
  public Guid? DataverseId { get; set; }

  /// <summary>
  ///   Gets or sets the worker ID for the employment.
  /// </summary>
  /// <value>
  ///   The worker ID for the employment.
  /// </value>
  [ForeignKey(nameof(Worker))]
  [Required]
  [DataverseKey]
  [DataverseMapTable("mserp_personnelnumber", typeof(Worker), MissingRelatedRecordBehavior.Create)]
  [DataverseEditable(false)]
  [CustomFormLookup(typeof(Worker), nameof(Worker.PersonnelNumber), nameof(Worker.Name))]
  public Guid? WorkerId
  {
    // WorkerId, LegalEntityId and EmploymentId together form the unique index and the Dataverse
    // key. An EmploymentId therefore only has to be unique within one worker and legal entity. For
    // example, employment E-1 may exist for worker A and for worker B in the same legal entity.
    // Worker A may hold E-1 twice only in different legal entities. None of the three key parts is
    // editable in Dataverse, so moving an employment to another worker yields a different key
    // rather than a change to this one.
    get;
    // The type is nullable but the property is required. EF Core makes the column non-nullable,
    // and a null value fails validation. Incoming Dataverse records name the worker by the
    // personnel number of a Worker rather than by this Guid. MissingRelatedRecordBehavior.Create
    // is set for a personnel number with no matching Worker. Changing the worker type also affects
    // the worker-type rules of EmploymentCategory.
    set;
  }

  /// <summary>
  ///   Gets or sets the worker for the employment.
  /// </summary>
  /// <value>
  ///   The worker for the employment.
  /// </value>
  public virtual Worker? Worker { get; set; }

  /// <summary>
  ///   Gets or sets the legal entity ID for the employment.
  /// </summary>
  /// <value>
  ///   The legal entity ID for the employment.
  /// </value>
  [DataverseKey]
  [Required]
  [DataverseMapTable("mserp_legalentityid", typeof(LegalEntity), MissingRelatedRecordBehavior.Create)]
  [DataverseEditable(false)]
  [CustomFormLookup(typeof(LegalEntity), nameof(LegalEntity.LegalEntityId), nameof(LegalEntity.Name))]
  public Guid? LegalEntityId { get; set; }

  /// <summary>
  ///   Gets or sets the legal entity for the employment.
  /// </summary>
  /// <value>
  ///   The legal entity for the employment.
  /// </value>
  public virtual LegalEntity? LegalEntity { get; set; }

  /// <summary>
  ///   Gets or sets the employment ID for the employment.
  /// </summary>
  /// <value>
  ///   The employment ID for the employment.
  /// </value>
  [MaxLength(40)]
  [Required]
  [DataverseMap]
  [DataverseKey]
  [Editable(false)]
  public required string EmploymentId { get; set; }

  /// <summary>
  ///   Gets or sets the valid from date for the employment.
  /// </summary>
  /// <value>
  ///   The valid from date for the employment.
  /// </value>
  [DataverseMap("mserp_employmentstartdate")]
  public DateTimeOffset ValidFrom { get; set; } = DateTimeOffset.MinValue;

  /// <summary>
  ///   Gets or sets the valid to date for the employment.
  /// </summary>
  /// <value>
  ///   The valid to date for the employment.
  /// </value>
  [DataverseMap("mserp_employmentenddate")]
  public DateTimeOffset ValidTo { get; set; } = DateTimeOffset.MaxValue;

  /// <summary>
  ///   Gets or sets the dimension display value for the employment.
  /// </summary>
  /// <value>
  ///   The dimension display value for the employment.
  /// </value>
  [DataverseMap]
  public string? DimensionDisplayValue { get; set; }

  /// <summary>
  ///   Gets or sets the regulatory establishment id for the employment.
  /// </summary>
  [DataverseMap]
  public string? RegulatoryEstablishmentId { get; set; }

  /// <summary>
  ///   Gets or sets the calendar ID for the employment.
  /// </summary>
  /// <value>
  ///   The calendar ID for the employment.
  /// </value>
  [MaxLength(10)]
  [DataverseMap]
  public string? CalendarId { get; set; }

  /// <summary>
  ///   Gets or sets the calendar legal entity ID for the employment.
  /// </summary>
  /// <value>
  ///   The calendar legal entity ID for the employment.
  /// </value>
  [MaxLength(10)]
  [DataverseMap]
  public string? CalendarLegalEntityId { get; set; }

  /// <summary>
  ///   Gets or sets the employment type for the employment.
  /// </summary>
  /// <value>
  ///   The employment type for the employment.
  /// </value>
  [DataverseMap("mserp_workertype")]
  [Editable(false)]
  public WorkerType ContractType { get; set; }

  /// <summary>
  ///   Gets a value indicating whether the employment is active.
  /// </summary>
  /// <value>
  ///   A value indicating whether the employment is active.
  /// </value>
  [JsonIgnore]
  [Label("Active")]
  [ImportExportExclude]
  public virtual bool IsActive => ValidFrom <= DateTimeOffset.UtcNow && ValidTo >= DateTimeOffset.UtcNow;

  /// <summary>
  ///   Gets or sets the employment details for the employment.
  /// </summary>
  /// <value>
  ///   The employment details for the employment.
  /// </value>
  public virtual ICollection<EmploymentDetail>? EmploymentDetails { get; set; }
}
