/*
 * Models a job applicant as an Entity Framework Core entity, with name and contact fields capped
 * by MaxLength, personal details, a mandatory legal entity and optional links to title,
 * nationality, position and name sequence. Employment and assignment dates form two start/end
 * pairs that default to the full DateTimeOffset range, so a new applicant's spans are open-ended
 * until set. Attachments, identification numbers and addresses are lists marked as JSON columns.
 * As a record, equality compares members by value, but the lists compare by reference.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Enums;
using Hrm.Shared.Organization.Tables;
using Hrm.Shared.Recruitment.Enums;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Hrm.Shared.Request.Attributes;

namespace Hrm.Shared.Recruitment.Tables;

/// <summary>
/// The unique index on ApplicantId means the database rejects a second applicant with the same
/// number.
/// </summary>
[ApplyNumberSequence("ApplicantId")]
[ODataTable]
[Index("ApplicantId", IsUnique = true)]
public record Applicant : BaseTable
{
    [Required, MaxLength(30), Editable(false)]
    public string? ApplicantId { get; set; }

    [Required, MaxLength(50)]
    public string? FirstName { get; set; }

    [MaxLength(50)]
    public string? MiddleName { get; set; }

    [Required, MaxLength(50)]
    public string? LastName { get; set; }

    [MaxLength(160)]
    public string? KnownAs { get; set; }

    [Required, MaxLength(256)]
    public string? Email { get; set; }

    [MaxLength(256)]
    public string? PhoneNumber { get; set; }

    [MaxLength(255)]
    public string? OfficeLocation { get; set; }

    public Gender Gender { get; set; }

    public DateTimeOffset? BirthDate { get; set; }

    public DateTimeOffset? SeniorityDate { get; set; }

    public MaritalStatus MaritalStatus { get; set; }

    public Guid? PersonalTitleId { get; set; }
    public virtual NamePrefix? PersonalTitle { get; set; }

    public Guid? CountryRegionId { get; set; }
    [Label("Nationality")]
    public virtual AddressCountryRegion? CountryRegion { get; set; }

    [MaxLength(256)]
    public string? SecondaryEmail { get; set; }

    /// <summary>
    /// Being a non-nullable Guid, every applicant carries a legal entity; Restrict refuses deleting
    /// a legal entity that applicants still reference.
    /// </summary>
    public Guid LegalEntityId { get; set; }

    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual LegalEntity? LegalEntity { get; set; }

    public WorkerType WorkerType { get; set; } = WorkerType.Employee;

    /// <summary>
    /// Each date of the pair names the other in CompareWith; the MinValue and MaxValue defaults
    /// already put the start before the end.
    /// </summary>
    [CompareWith("EmploymentEndDate", CompareOperator.LessThan)]
    public DateTimeOffset EmploymentStartDate { get; set; } = DateTimeOffset.MinValue;

    [CompareWith("EmploymentStartDate", CompareOperator.GreaterThan)]
    public DateTimeOffset EmploymentEndDate { get; set; } = DateTimeOffset.MaxValue;

    public bool WorksFromHome { get; set; } = false;

    public Guid? PositionId { get; set; }

    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Position? Position { get; set; }

    [CompareWith("AssignmentEndDate", CompareOperator.LessThan)]
    public DateTimeOffset AssignmentStartDate { get; set; } = DateTimeOffset.MinValue;
    [CompareWith("AssignmentStartDate", CompareOperator.GreaterThan)]
    public DateTimeOffset AssignmentEndDate { get; set; } = DateTimeOffset.MaxValue;

    [Label("Status")]
    public ApplicantStatus ApplicantStatus { get; set; }

    [CustomFormLookup(typeof(NameSequence), nameof(NameSequence.NameSequenceId), nameof(NameSequence.Description))]
    public Guid? NameSequenceId { get; set; }
    /// <summary>
    /// SetNull means deleting the referenced name sequence clears NameSequenceId rather than
    /// blocking the delete or removing the applicant.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.SetNull)]
    [Label("DisplayAs")]
    public virtual NameSequence? NameSequence { get; set; }

    [MaxLength(160)]
    public string? Name { get; set; }

    /// <summary>
    /// Initialised empty, so a newly created applicant never holds a null list here.
    /// </summary>
    [JsonColumn]
    public List<ApplicantAttachment> Attachments { get; set; } = new();

    // identification numbers
    [JsonColumn]
    public List<ApplicantIdentificationNumber> IdentificationNumbers { get; set; } = new();

    // Holds all Applicant Addresses
    [JsonColumn]
    public List<ApplicantAddress> ApplicantAddress { get; set; } = new();

    [Required]
    public ApplicantType ApplicantType { get; set; } = ApplicantType.Employee;
}
