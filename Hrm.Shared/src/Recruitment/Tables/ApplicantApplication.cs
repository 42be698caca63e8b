/*
 * Defines the recruitment application entity stored through Entity Framework Core, linking one
 * applicant to an optional recruitment project, job, department, request form and worker. Unique
 * indexes keep application numbers distinct and allow an applicant at most one application per
 * project. Attachment details are held as a list on the entity instead of as a navigation
 * property. AllowEdit derives editability from ApplicationStatus alone.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Tables;
using Hrm.Shared.Recruitment.Enums;
using Hrm.Shared.Request.Tables;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Recruitment.Tables;

[ODataTable]
[Index(nameof(ApplicantId), nameof(RecruitmentProjectId), IsUnique = true)]
[Index(nameof(ApplicationNumber), IsUnique = true)]
[ApplyNumberSequence(nameof(ApplicationNumber))]
public record ApplicantApplication : BaseTable
{
    [Required]
    [MaxLength(15)]
    [Editable(false)]
    [Label("Application")]
    public required string ApplicationNumber { get; set; }

    [Required]
    public Guid ApplicantId { get; set; }

    /// <summary>
    /// Restrict blocks deleting an Applicant that still has applications.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Applicant? Applicant { get; set; }

    [Required]
    [MaxLength(160)]
    [Label("Name")]
    public string? ApplicantName { get; set; }

    public Guid? RecruitmentProjectId { get; set; }

    /// <summary>
    /// ClientSetNull means EF Core clears RecruitmentProjectId only on tracked applications when
    /// the project is deleted; the database does not cascade.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.ClientSetNull)]
    public virtual RecruitmentProject? RecruitmentProject { get; set; }

    public Guid? JobId { get; set; }

    [DeleteBehavior(DeleteBehavior.ClientSetNull)]
    public virtual Job? Job { get; set; }

    public Guid? DepartmentId { get; set; }

    [DeleteBehavior(DeleteBehavior.ClientSetNull)]
    public virtual Department? Department { get; set; }

    [Required]
    public ApplicationStatus ApplicationStatus { get; set; }

    public CreatedSource CreatedSource { get; set; }

    [Label("DateOfReceipt")]
    [Editable(false)]
    public DateTimeOffset ApplicationDate { get; set; }

    [Editable(false)]
    public Guid? RequestFormId { get; set; }

    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual RequestForm? RequestForm { get; set; }

    [MaxLength(60)]
    [Editable(false)]
    public string? RequestNumber { get; set; }

    [Editable(false)]
    public Guid? WorkerId { get; set; }

    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Worker? Worker { get; set; }

    [MaxLength(25)]
    [Editable(false)]
    public string? WorkerPersonnelNumber { get; set; }

    [JsonColumn]
    public List<ApplicantApplicationAttachment> Attachments { get; set; } = [];

    /// <summary>
    /// Returns false only for InHireProcess and Employed; every other status value, including the
    /// default, yields true.
    /// </summary>
    public bool AllowEdit() => ApplicationStatus
        is not ApplicationStatus.InHireProcess
        and not ApplicationStatus.Employed;
}


/// <summary>
/// Element of the Attachments list; carries no key or index attributes of its own.
/// </summary>
public record ApplicantApplicationAttachment
{
    public Guid AttachmentId { get; set; }

    [MaxLength(160)]
    [Label("UploadedBy")]
    public string? CreatedByName { get; set; }

    public DateTimeOffset CreatedDate { get; set; }

    [Required]
    [MaxLength(100)]
    [Label("File")]
    public string FileName { get; set; }

    [Required]
    [MaxLength(100)]
    public string BlobName { get; set; }
}
