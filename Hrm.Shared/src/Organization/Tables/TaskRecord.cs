/*
 * An Entity Framework Core entity for a task that can attach to a worker, an applicant, a sickness
 * registration, a request form or a performance review, each through its own optional Guid key and
 * navigation with its own delete rule. A task also has a status, an absolute due date, an
 * assignment type and an optional assignee worker. Two small records, TaskDetail and
 * CompletedByDetail, hold a reference link with notes and the person who completed the task.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Enums;
using Hrm.Shared.Performance.Tables;
using Hrm.Shared.Recruitment.Tables;
using Hrm.Shared.Request.Tables;
using Hrm.Shared.TimeAttendance.Tables;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// The unique index makes the database reject a second row with the same TaskId.
/// </summary>
[Index(nameof(TaskId), IsUnique = true)]
[ApplyNumberSequence(nameof(TaskId))]
[ODataTable]
public record TaskRecord : BaseTable
{
    [Required]
    [MaxLength(60)]
    [Editable(false)]
    public string TaskId { get; set; }

    [Required]
    [MaxLength(60)]
    public string Name { get; set; }

    [MaxLength(256)]
    public string? Description { get; set; }
    
    
    [ForeignKey(nameof(Worker))]
    public Guid? WorkerId { get; set; }
    
    /// <summary>
    /// With Cascade, deleting the linked worker also deletes their tasks.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual Worker? Worker { get; set; }
    
    
    [ForeignKey(nameof(Applicant))]
    public Guid? ApplicantId { get; set; }
    
    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual Applicant? Applicant { get; set; }

    
    [ForeignKey(nameof(SicknessRegistration))]
    public Guid? SicknessRegistrationId { get; set; }
    
    /// <summary>
    /// ClientSetNull keeps tasks when a sickness registration is deleted, and EF nulls the key only
    /// on tracked tasks.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.ClientSetNull)]
    public virtual SicknessRegistration? SicknessRegistration { get; set; }
    
    
    public TaskRecordStatus TaskStatusId { get; set; }

    public DateTimeOffset DueDate { get; set; }

    public TaskAssignmentType AssignmentType { get; set; }

    [ForeignKey(nameof(AssignToWorker))]
    public Guid? AssignToWorkerId { get; set; }
    /// <summary>
    /// Worker is linked twice: through WorkerId, which cascades, and here through Restrict, which
    /// blocks deleting a worker who still has tasks assigned to them.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    [Label("AssignTo")]
    public virtual Worker? AssignToWorker { get; set; }


    /// <summary>
    /// Without a ForeignKey attribute, EF pairs this key with RequestForm by the name-plus-Id
    /// convention.
    /// </summary>
    public Guid? RequestFormId { get; set; }

    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual RequestForm? RequestForm { get; set; }


    public Guid? PerformanceReviewId { get; set; }
    
    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual PerformanceReview? PerformanceReview {get; set;}
    
    [JsonColumn]
    public TaskDetail? TaskDetails { get; set; }
    
    [JsonColumn]
    public CompletedByDetail? CompletedByDetails { get; set; }

}

public record TaskDetail
{
    [MaxLength(500)]
    [Url]
    public string? ReferenceURL { get; set; }

    [MaxLength(1000)]
    public string? Notes { get; set; }
}

public record CompletedByDetail
{
    /// <summary>
    /// PersonnelNumber and Name are both required whenever a completion record is present.
    /// </summary>
    [Required]
    [MaxLength(25)]
    public string PersonnelNumber { get; set; }

    [Required]
    [MaxLength(160)]
    [Label("CompletedBy")]
    public string Name { get; set; }

    public DateTimeOffset CompletedDate { get; set; }
}
