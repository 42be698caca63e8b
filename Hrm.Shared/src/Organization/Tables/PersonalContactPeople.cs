/*
 * Defines a worker's personal contact person as an Entity Framework Core record. Each row is
 * identified by worker, relationship type, start date and contact party number, and a unique index
 * enforces that combination. Foreign keys link each row to a Worker and a RelationshipType. The
 * row also stores the contact's name, birth date and gender, plus dependent, beneficiary and
 * emergency-contact flags and a list of contact details. Primary phone and email are carried on
 * the object but are not stored as table columns.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Enums;
using Hrm.Shared.Request.Attributes;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Hrm.Shared.Organization.Tables;

[ODataTable()]
[Index(nameof(WorkerId), nameof(RelationshipTypeId), nameof(RelationshipValidFrom), nameof(ContactPersonPartyNumber), IsUnique = true)]
[DataverseTable("mserp_hcmpersonalcontactpersonentity", "mserp_hcmpersonalcontactpersonentities")]
public record PersonalContactPeople : BaseTable, IDataverseTable
{
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    [ForeignKey(nameof(Worker))]
    [DataverseKey]
    [Required]
    [DataverseMapTable("mserp_workerpersonnelnumber", typeof(Worker), MissingRelatedRecordBehavior.Create)]
    [DataverseEditable(false)]
    [CustomFormLookup(typeof(Worker), new string[] { nameof(Worker.PersonnelNumber), nameof(Worker.Name) })]
    public required Guid WorkerId { get; set; }

    /// <summary>
    /// Cascade delete: removing a Worker also removes all of its contact-person rows.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual Worker? Worker { get; set; }

    [Required]
    [DataverseKey]
    [DataverseMapTable("mserp_relationshiptype", typeof(RelationshipType), MissingRelatedRecordBehavior.Create)]
    [DataverseEditable(false)]
    [CustomFormLookup(typeof(RelationshipType), new string[] { nameof(RelationshipType.Name), nameof(RelationshipType.Description) })]
    public Guid RelationshipTypeId { get; set; }

    /// <summary>
    /// Restrict delete: a RelationshipType that any row still references cannot be deleted until
    /// those rows are removed or repointed.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual RelationshipType? RelationshipType { get; set; }

    [DataType(DataType.Date)]
    [DataverseMap]
    [DataverseKey]
    [DataverseEditable(false)]
    public DateTimeOffset RelationshipValidFrom { get; set; } = DateTimeOffset.MinValue;

    [MaxLength(40)]
    [DataverseMap]
    [DataverseKey]
    [DataverseEditable(false)]
    public string? ContactPersonPartyNumber { get; set; }

    [DataverseMapEnumToBool]
    [Label("Beneficiary")]
    public bool IsBeneficiary { get; set; }

    [DataType(DataType.Date)]
    [DataverseMap]
    public DateTimeOffset BirthDate { get; set; }

    [DataverseMapEnumToBool]
    public bool IsDependentCourtOrdered { get; set; }

    [DataverseMapEnumToBool]
    [Label("Dependent")]
    public bool IsDependent { get; set; }

    [DataverseMapEnumToBool]
    public bool IsDependentDomesticPartnerVerified { get; set; }

    [DataverseMapEnumToBool]
    [Label("EmergencyContact")]
    public bool IsEmergencyContact { get; set; }

    [DataType(DataType.Date)]
    [DataverseMap]
    public DateTimeOffset RelationshipValidTo { get; set; } = DateTimeOffset.MaxValue;

    [DataType(DataType.Date)]
    [DataverseMap]
    public DateTimeOffset DependentCourtOrderedExpirationDate { get; set; }

    [MaxLength(50)]
    [DataverseMap]
    [Label("FirstName")]
    public string? ContactFirstName { get; set; }

    [DataverseMapEnumToBool]
    [Label("FullTimeStudent")]
    public bool IsFulltimeStudent { get; set; }

    [DataverseMap]
    public Gender Gender { get; set; }

    [MaxLength(50)]
    [DataverseMap]
    [Label("LastName")]
    public string? ContactLastName { get; set; }

    [MaxLength(25)]
    [DataverseMap]
    [Label("LastNamePrefix")]
    public string? ContactLastNamePrefix { get; set; }

    [MaxLength(50)]
    [DataverseMap]
    [Label("MiddleName")]
    public string? ContactMiddleName { get; set; }

    [DataverseMapEnumToBool]
    [Label("PersonWithDisabilities")]
    public bool IsDisabled { get; set; }

    [DataverseMap]
    [Label("Primary/secondary")]
    public PrimarySecondary EmergencyContactPrimarySecondary { get; set; }

    [DataType(DataType.Date)]
    [DataverseMap]
    [Label("VerificationDate")]
    public DateTimeOffset DisabledVerificationDate { get; set; }

    [JsonColumn]
    public List<ContactDetail> ContactDetails { get; set; } = new List<ContactDetail>();

    /// <summary>
    /// NotMapped keeps this out of the table, so it holds a value only when set on the in-memory
    /// instance, while DataMember still includes it in data-contract serialization.
    /// </summary>
    [NotMapped]
    [DataMember]
    [ImportExportExclude]
    [MaxLength(255)]
    public string? PrimaryPhone { get; set; }

    [NotMapped]
    [DataMember]
    [ImportExportExclude]
    [MaxLength(255)]
    public string? PrimaryEmail { get; set; }
}
