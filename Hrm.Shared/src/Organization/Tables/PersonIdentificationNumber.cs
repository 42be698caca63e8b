using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Request.Attributes;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// Represents an identification number for a person.
/// </summary>
[DataverseTable("mserp_hcmpersonidentificationnumberentity", "mserp_hcmpersonidentificationnumberentities"),
    ODataTable,
    Index(
        nameof(WorkerId),
        nameof(IdentificationTypeId),
        nameof(IdentificationNumber),
        IsUnique = true
        )]
public record PersonIdentificationNumber : BaseTable, IDataverseTable
{
    /// <summary>
    /// Gets or sets the dataverse id.
    /// </summary>
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// Gets or sets the worker identifier.
    /// </summary>
    [DataverseKey, DataverseMapTable("mserp_partynumber", typeof(Worker), nameof(Organization.Tables.Worker.PartyNumber)), DataverseEditable(false),
        CustomFormLookup(typeof(Worker), [ nameof(Worker.PersonnelNumber), nameof(Worker.Name) ])]
    public Guid WorkerId { get; set; }

    /// <summary>
    /// Gets or sets the associated worker. This property is required.
    /// </summary>
    public virtual Worker? Worker { get; set; }

    /// <summary>
    /// Gets or sets the Identification Type Id.
    /// </summary>
    [DataverseKey, DataverseMapTable("mserp_identificationtypeid", typeof(IdentificationType), MissingRelatedRecordBehavior.Create), DataverseEditable(false),
        CustomFormLookup(typeof(IdentificationType), [ nameof(IdentificationType.IdentificationTypeId), nameof(IdentificationType.Description) ])]
    public Guid IdentificationTypeId { get; set; }

    /// <summary>
    /// Gets or sets the Identification Type.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual IdentificationType? IdentificationType { get; set; }

    /// <summary>
    /// Gets or sets the Issuing Agency Id.
    /// </summary>
    [DataverseMapTable("mserp_issuingagencyid", typeof(IssuingAgency), MissingRelatedRecordBehavior.Create),
        CustomFormLookup(typeof(IssuingAgency), [ nameof(IssuingAgency.IssuingAgencyName), nameof(IssuingAgency.Name) ])]
    public Guid? IssuingAgencyId { get; set; }

    /// <summary>
    /// Gets or sets the Issuing Agency.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual IssuingAgency? IssuingAgency { get; set; }

    /// <summary>
    /// Gets or sets the identification number.
    /// </summary>
    [Required, MaxLength(35), DataverseKey, DataverseMap, DataverseEditable(false)]
    public required string IdentificationNumber { get; set; }

    /// <summary>
    /// Gets or sets the description.
    /// </summary>
    [MaxLength(60), DataverseMap]
    public string? Description { get; set; }

    /// <summary>
    /// Gets or sets the EntryType.
    /// </summary>
    [MaxLength(35), DataverseMap]
    public string? EntryType { get; set; }

    /// <summary>
    /// Gets or sets whether the identification number is primary.
    /// </summary>
    [DataverseMapEnumToBool(null, 200000001, 200000000), Label("Primary")]
    public bool IsPrimary { get; set; }

    /// <summary>
    /// Gets or sets the date the identification number was issued.
    /// </summary>
    [DataverseMap, CompareWith(nameof(ExpirationDate), CompareOperator.LessThan)]
    public DateTimeOffset? IssuedDate { get; set; }

    /// <summary>
    /// Gets or sets the date the identification number expires.
    /// </summary>
    [DataverseMap, CompareWith(nameof(IssuedDate), CompareOperator.GreaterThan)]
    public DateTimeOffset? ExpirationDate { get; set; }
}
