using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using Microsoft.EntityFrameworkCore;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Enums;
using Hrm.Shared.Organization.Models;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Request.Attributes;
using Hrm.Shared.Connectors.BusinessCentral.Attributes;
using Hrm.Shared.Connectors.BusinessCentral.Tables;
using Hrm.Shared.Connectors.MicrosoftEntra.Attributes;
using Hrm.Shared.Connectors.MicrosoftEntra.Tables;
using Hrm.Shared.Performance.Tables;
using Hrm.Shared.TimeAttendance.Tables;
using Hrm.Shared.PayrollInterface.Tables;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// Represents the <see cref="Worker">Worker</see> database table.
/// </summary>
[ODataTable]
[DataverseTable("mserp_hcmworkerbaseentity", "mserp_hcmworkerbaseentities")]
[BusinessCentralEntity(typeof(BusinessCentralEmployee))]
[MicrosoftEntraEntity(typeof(MicrosoftEntraEmployee))]
[Heading(typeof(WorkerPageHeading))]
[Index(nameof(PersonnelNumber), IsUnique = true)]
[Index(nameof(PartyNumber), IsUnique = true)]
[ApplyNumberSequence(nameof(PersonnelNumber))]
[CustomFormPickList(typeof(Worker))]
public record Worker : BaseTable, IDataverseTable
{
    /// <summary>
    /// Gets the unique identifier for the Worker.
    /// </summary>
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// Gets the unique identifier for the Worker.
    /// </summary>
    [Required]
    [MaxLength(25)]
    [DataverseKey]
    [DataverseMap]
    [DataverseEditable(false)]
    public string? PersonnelNumber { get; set; }

    /// <summary>
    /// Gets or sets the name of the Worker.
    /// </summary>
    [MaxLength(160)]
    [DataverseMap]
    [DataverseNotMapOutgoing]
    public string? Name { get; set; }

    /// <summary>
    /// Gets or sets the alias for the name of the Worker.
    /// </summary>
    [MaxLength(20)]
    [DataverseMap]
    public string? NameAlias { get; set; }

    /// <summary>
    /// Gets or sets the first name of the worker.
    /// </summary>
    [MaxLength(50)]
    [DataverseMap]
    [DataverseEditable(false)]
    public string? FirstName { get; set; }

    /// <summary>
    /// Gets or sets the phonetic first name of the worker.
    /// </summary>
    [MaxLength(50)]
    [DataverseMap]
    [ImportExportExclude]
    public string? PhoneticFirstName { get; set; }

    /// <summary>
    /// Gets or sets the middle name of the worker.
    /// </summary>
    [MaxLength(50)]
    [DataverseMap]
    [DataverseEditable(false)]
    public string? MiddleName { get; set; }

    /// <summary>
    /// Gets or sets the phonetic middle name of the worker.
    /// </summary>
    [MaxLength(50)]
    [DataverseMap]
    [ImportExportExclude]
    public string? PhoneticMiddleName { get; set; }

    /// <summary>
    /// Gets or sets the last name of the worker.
    /// </summary>
    [MaxLength(50)]
    [DataverseMap]
    [DataverseEditable(false)]
    public string? LastName { get; set; }

    /// <summary>
    /// Gets or sets the initial of the worker.
    /// </summary>
    [MaxLength(10)] 
    [DataMember]
    public string? Initial { get; set; }

    /// <summary>
    /// Gets or sets the phonetic last name of the worker.
    /// </summary>
    [MaxLength(50)]
    [DataverseMap]
    [ImportExportExclude]
    public string? PhoneticLastName { get; set; }

    /// <summary>
    /// Gets or sets the last name prefix of the worker.
    /// </summary>
    [MaxLength(25)]
    [DataverseMap]
    public string? LastNamePrefix { get; set; }

    /// <summary>
    /// Gets or sets the identifier of the worker's name sequence.
    /// </summary>
    [CustomFormLookup(typeof(NameSequence), nameof(NameSequence.NameSequenceId), nameof(NameSequence.Description))]
    public Guid? NameSequenceId { get; set; }

    /// <summary>
    /// Gets or sets the worker's name sequence.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.ClientSetNull)]
    [Label("DisplayAs")]
    public virtual NameSequence? NameSequence { get; set; }

    /// <summary>
    /// Gets or sets the worker's image.
    /// </summary>
    [ImportExportExclude]
    public virtual WorkerImage? WorkerImage { get; set; }

    /// <summary>
    /// Gets or sets the gender of the worker.
    /// </summary>
    [DataverseMap]
    public Gender Gender { get; set; }

    /// <summary>
    /// Gets or sets the identifier for the nationality of the worker.
    /// </summary>
    [DataverseMapTable("mserp_nationalitycountryregion", typeof(AddressCountryRegion), MissingRelatedRecordBehavior.Ignore)]
    [Label("Nationality")]
    [CustomFormLookup(typeof(AddressCountryRegion), nameof(AddressCountryRegion.CountryRegion), nameof(AddressCountryRegion.ISOCode))]
    public Guid? NationalityId { get; set; }

    /// <summary>
    /// Gets or sets the nationality of the worker.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual AddressCountryRegion? Nationality { get; set; }

    /// <summary>
    /// Gets or sets the identifier for the citizenship of the worker.
    /// </summary>
    [DataverseMapTable("mserp_citizenshipcountryregion", typeof(AddressCountryRegion), MissingRelatedRecordBehavior.Ignore)]
    [Label("Citizenship")]
    [CustomFormLookup(typeof(AddressCountryRegion), nameof(AddressCountryRegion.CountryRegion), nameof(AddressCountryRegion.ISOCode))]
    public Guid? CitizenshipId { get; set; }

    /// <summary>
    /// Gets or sets the citizenship of the worker.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual AddressCountryRegion? Citizenship { get; set; }

    /// <summary>
    /// Gets or sets the ethnic origin of the worker.
    /// </summary>
    [MaxLength(25)]
    [DataverseMap("mserp_ethnicoriginid")]
    [ImportExportExclude]
    public string? EthnicOrigin { get; set; }

    /// <summary>
    /// Gets or sets the known as of the worker.
    /// </summary>
    [MaxLength(160)]
    [DataverseMap]
    public string? KnownAs { get; set; }

    /// <summary>
    /// Gets or sets the date of birth of the worker.
    /// </summary>
    [DataType(DataType.Date)]
    [DataverseMap]
    public DateTimeOffset BirthDate { get; set; }

    /// <summary>
    /// Gets or sets whether the worker is allowed to be hired again.
    /// </summary>
    [DataverseMapEnumToBool(null, 200000001, 200000000)]
    public bool AllowRehire { get; set; }

    /// <summary>
    /// Gets or sets the date of death of the worker.
    /// </summary>
    [DataType(DataType.Date)]
    [DataverseMap]
    [ImportExportExclude]
    public DateTimeOffset? DeceasedDate { get; set; }

    /// <summary>
    /// Gets or sets whether the worker is disabled.
    /// </summary>
    [DataverseMapEnumToBool(null, 200000001, 200000000)]
    [ImportExportExclude]
    public bool IsDisabled { get; set; }

    /// <summary>
    /// Gets or sets the verification date of the worker’s disability.
    /// </summary>
    [DataType(DataType.Date)]
    [DataverseMap]
    [ImportExportExclude]
    public DateTimeOffset? DisabledVerificationDate { get; set; }

    /// <summary>
    /// Gets or sets whether the worker is a full-time student.
    /// </summary>
    [DataverseMapEnumToBool(null, 200000001, 200000000)]
    [ImportExportExclude]
    public bool IsFulltimeStudent { get; set; }

    /// <summary>
    /// Gets or sets the language of the worker.
    /// </summary>
    [MaxLength(25)]
    [DataverseMap]
    public string? LanguageId { get; set; }

    /// <summary>
    /// Gets or sets the party number of the worker.
    /// </summary>
    [MaxLength(40)]
    [DataverseMap]
    public string? PartyNumber { get; set; }

    /// <summary>
    /// Gets or sets the party type of the worker.
    /// </summary>
    [MaxLength(13)]
    [DataverseMap]
    [ImportExportExclude]
    public string? PartyType { get; set; }

    /// <summary>
    /// Gets or sets the city of birth of the person.
    /// </summary>
    [MaxLength(60)]
    [DataverseMap]
    [ImportExportExclude]
    public string? PersonBirthCity { get; set; }

    /// <summary>
    /// Gets or sets the country/region of birth of the person.
    /// </summary>
    [MaxLength(10)]
    [DataverseMap]
    [ImportExportExclude]
    public string? PersonBirthCountryRegion { get; set; }

    /// <summary>
    /// Gets or sets the country/region of birth of the person’s mother.
    /// </summary>
    [MaxLength(10)]
    [DataverseMap]
    [ImportExportExclude]
    public string? MotherBirthCountryRegion { get; set; }

    /// <summary>
    /// Gets or sets the country/region of birth of the person’s father.
    /// </summary>
    [MaxLength(10)]
    [DataverseMap]
    [ImportExportExclude]
    public string? FatherBirthCountryRegion { get; set; }

    /// <summary>
    /// Gets or sets the identifier of the worker's title.
    /// </summary>
    [ForeignKey(nameof(PersonalTitle))]
    [DataverseMapTable("mserp_personaltitle", typeof(NamePrefix), MissingRelatedRecordBehavior.Create)]
    [CustomFormLookup(typeof(NamePrefix), nameof(NamePrefix.Title))]
    public Guid? PersonalTitleId { get; set; }

    /// <summary>
    /// Gets or sets the worker's title.
    /// </summary>
    public virtual NamePrefix? PersonalTitle { get; set; }

    /// <summary>
    /// Gets or sets the identifier for the worker's suffix.
    /// </summary>
    [ForeignKey(nameof(PersonalSuffix))]
    [DataverseMapTable("mserp_personalsuffix", typeof(NameSuffix), MissingRelatedRecordBehavior.Create)]
    [CustomFormLookup(typeof(NameSuffix), nameof(NameSuffix.Title))]
    public Guid? PersonalSuffixId { get; set; }

    /// <summary>
    /// Gets or sets the worker's name's suffix.
    /// </summary>
    public virtual NameSuffix? PersonalSuffix { get; set; }

    /// <summary>
    /// Gets or sets the person professional suffix.
    /// </summary>
    [MaxLength(100)]
    [DataverseMap]
    [ImportExportExclude]
    public string? ProfessionalSuffix { get; set; }

    /// <summary>
    /// Gets or sets the person professional title.
    /// </summary>
    [MaxLength(100)]
    [DataverseMap]
    [ImportExportExclude]
    public string? ProfessionalTitle { get; set; }

    /// <summary>
    /// Gets or sets the person education.
    /// </summary>
    [MaxLength(50)]
    [DataverseMap]
    [ImportExportExclude]
    public string? Education { get; set; }

    /// <summary>
    /// Gets or sets the person electronic location ID.
    /// </summary>
    [MaxLength(20)]
    [DataverseMap]
    [ImportExportExclude]
    public string? ElectronicLocationId { get; set; }

    /// <summary>
    /// Gets or sets the worker's employments.
    /// </summary>
    [Label("Employments")]
    public virtual ICollection<Employment>? Employments { get; set; }

    /// <summary>
    /// Gets or sets the worker's address.
    /// </summary>
    public virtual ICollection<WorkerPostalAddress>? WorkerPostalAddress { get; set; }

    /// <summary>
    /// Gets or sets the worker's position work assignments.
    /// </summary>
    public virtual ICollection<PositionWorkerAssignment>? PositionWorkerAssignments { get; set; }

    /// <summary>
    /// Gets or sets the worker's behaviour relationship.
    /// </summary>
    [Label("Behaviors")]
    public virtual ICollection<WorkerBehaviorRel>? WorkerBehaviorRels { get; set; }

    /// <summary>
    /// Gets or sets the worker's loan items.
    /// </summary>
    public virtual ICollection<LoanItem>? LoanItems { get; set; }

    /// <summary>
    /// Gets or sets the worker's education discipline relationship.
    /// </summary>
    [Label("Education")]
    public virtual ICollection<WorkerEducationDisciplineRel>? WorkerEducationDisciplineRels { get; set; }

    /// <summary>
    /// Gets or sets the worker's bank accounts.
    /// </summary>
    [Label("BankAccounts")]
    public virtual ICollection<WorkerBankAccount>? WorkerBankAccounts { get; set; }

    /// <summary>
    /// Gets or sets the worker's leave enrollment.
    /// </summary>
    [Label("LeaveEnrollment")]
    public virtual ICollection<LeaveEnrollment>? LeaveEnrollments { get; set; }

    /// <summary>
    /// Gets or sets the fixed compensation of a worker.
    /// </summary>
    [Label("FixedCompensation")]
    public virtual ICollection<CompFixedEmpl>? CompFixedEmpls { get; set; }

    /// <summary>
    /// Gets or sets the worker's wage code lines.
    /// </summary>
    [Label("WageCodeLine")]
    public virtual ICollection<WorkerWageCodeLine>? WageCodeLines { get; set; }

    /// <summary>
    /// Gets or sets the person's identification number.
    /// </summary>
    [Label("IdentificationNumbers")]
    public virtual ICollection<PersonIdentificationNumber>? PersonIdentificationNumbers { get; set; }

    /// <summary>
    /// Gets or sets the person's contact people.
    /// </summary>
    [Label("PersonalContactPersons")]
    public virtual ICollection<PersonalContactPeople>? PersonalContactPeoples { get; set; }

    /// <summary>
    /// Gets or sets the person's loaned equipments.
    /// </summary>
    public virtual ICollection<LoanedEquipment>? LoanedEquipments { get; set; }

    /// <summary>
    /// Gets or sets the worker's email contacts.
    /// </summary>
    [Label("EmailContact")]
    public virtual ICollection<WorkerEmailContact>? WorkerEmailContacts { get; set; }

    /// <summary>
    /// Gets or sets the worker's phone contacts.
    /// </summary>
    [Label("PhoneContact")]
    public virtual ICollection<WorkerPhoneContact>? WorkerPhoneContacts { get; set; }

    /// <summary>
    /// Gets or sets the worker mobility relations.
    /// </summary>
    [Label("Mobilities")]
    public virtual ICollection<WorkerMobilityRel>? WorkerMobilityRels { get; set; }

    /// <summary>
    /// Gets or sets the worker's summary.
    /// </summary>
    [Label("WorkerSummaries")]
    public virtual ICollection<WorkerSummary>? WorkerSummaries { get; set; }
}
