using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Hrm.Shared.Organization.Tables;
using Hrm.Shared.Recruitment.Enums;

namespace Hrm.Shared.Recruitment.Tables;

/// <summary>
/// Represents a recruitment project in the HRM system
/// </summary>
[ODataTable]
[Index(nameof(Name), IsUnique = true)]
[ApplyNumberSequence(nameof(Name))]
public record RecruitmentProject : BaseTable, IWorkflowTransactionHelper
{
    /// <summary>
    /// Gets or sets the unique name/identifier for the recruitment project
    /// </summary>
    [Required]
    [MaxLength(15)]
    [Label("RecruitmentProject")]
    [Editable(false)]
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the description of the recruitment project
    /// </summary>
    [Required]
    [MaxLength(60)]
    public required string Description { get; set; }

    /// <summary>
    /// Gets or sets the ID of the legal entity associated with this recruitment project
    /// </summary>
    public Guid? LegalEntityId { get; set; }

    /// <summary>
    /// Gets or sets the navigation property for the parent legal entity
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual LegalEntity? LegalEntity { get; set; }

    /// <summary>
    /// Gets or sets the ID of the recruiter assigned to this project
    /// </summary>
    [ForeignKey(nameof(Recruiter))]
    [Label("Recruiter")]
    [Editable(false)]
    public Guid RecruiterId { get; set; }

    /// <summary>
    /// Gets or sets the navigation property for the recruiter
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Worker Recruiter { get; set; } = null!;

    /// <summary>
    /// Gets or sets the ID of the hiring manager assigned to this project
    /// </summary>
    [ForeignKey(nameof(HiringManager))]
    public Guid? HiringManagerId { get; set; }

    /// <summary>
    /// Gets or sets the navigation property for the hiring manager
    /// </summary>
    public virtual Worker? HiringManager { get; set; }

    /// <summary>
    /// Gets or sets the ID of the alternate contact person
    /// </summary>
    [ForeignKey(nameof(AlternativeContact))]
    public Guid? AlternativeContactId { get; set; }

    /// <summary>
    /// Gets or sets the navigation property for the alternate contact person
    /// </summary>
    public virtual Worker? AlternativeContact { get; set; }

    /// <summary>
    /// Gets or sets the ID of the job associated with this recruitment project
    /// </summary>
    public Guid? JobId { get; set; }

    /// <summary>
    /// Gets or sets the navigation property for the job
    /// </summary>
    public virtual Job? Job { get; set; }

    /// <summary>
    /// Gets or sets the ID of the department associated with this recruitment project
    /// </summary>
    public Guid? DepartmentId { get; set; }

    /// <summary>
    /// Gets or sets the navigation property for the department
    /// </summary>
    public virtual Department? Department { get; set; }

    /// <summary>
    /// Gets or sets the ID of the position associated with this recruitment project
    /// </summary>
    public Guid? PositionId { get; set; }

    /// <summary>
    /// Gets or sets the navigation property for the position
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Position? Position { get; set; }

    /// <summary>
    /// Gets or sets the number of new job openings for this recruitment project
    /// </summary>
    public int NumberOfOpenings { get; set; } = 0;

    /// <summary>
    /// Gets or sets whether the project should be visible in employee self-service
    /// </summary>
    public bool DisplayOnEmployeSelfService { get; set; } = false;

    /// <summary>
    /// Gets or sets the current status of the recruitment project
    /// </summary>
    public RecruitmentProjectStatus ProjectStatus { get; set; } = RecruitmentProjectStatus.PreBudget;

    /// <summary>
    /// Gets or sets the estimated start date for the recruitment project
    /// </summary>
    public DateTimeOffset? EstimatedStartDate { get; set; }

    /// <summary>
    /// Gets or sets the date when the requisition was approved
    /// </summary>
    public DateTimeOffset? RequisitionApprovedOn { get; set; }

    /// <summary>
    /// Gets or sets the date when the recruitment project opens for applications
    /// </summary>
    [CompareWith(nameof(CloseDate), CompareOperator.LessThanEqual)]
    public DateTimeOffset? OpenDate { get; set; }

    /// <summary>
    /// Gets or sets the deadline for applications to this recruitment project
    /// </summary>
    /// <remarks>
    /// The deadline can be extended later. After the deadline has passed, candidates can no longer be added
    /// or reconsidered for this recruitment project.
    /// </remarks>
    [CustomDateTimeOffsetRange(nameof(OpenDate), nameof(CloseDate), 
        ErrorMessage = "The application deadline must be between the project's open date and close date.")]
    public DateTimeOffset? ApplicationDeadline { get; set; }

    /// <summary>
    /// Gets or sets the date when the recruitment project closes
    /// </summary>
    [CompareWith(nameof(OpenDate), CompareOperator.GreaterThanEqual)]
    public DateTimeOffset? CloseDate { get; set; }

    /// <summary>
    /// Gets or sets the job advertisement text for the recruitment project
    /// </summary>
    [Label("JobAds")]
    public string JobAdText { get; set; } = string.Empty;

    #region Workers
    /// <summary>
    /// The foreign key for the <see cref="Worker"/> navigation property.
    /// </summary>
    [ForeignKey(nameof(Worker))]
    [Editable(false)]
    public Guid WorkerId { get; set; }

    /// <summary>
    /// The worker for security and logging.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Worker Worker { get; set; } = default!;

    /// <summary>
    /// The foreign key for the <see cref="CreatedByWorker"/> navigation property.
    /// </summary>
    [ForeignKey(nameof(CreatedByWorker))]
    [Editable(false)]
    public Guid CreatedByWorkerId { get; set; }

    /// <summary>
    /// The worker that created this recruitment project. 
    /// This may not necessarily be the project's worker.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Worker CreatedByWorker { get; set; } = default!;
    #endregion

    #region Workflow Status Properties
    /// <summary>
    /// Gets or sets the current status of the workflow process.
    /// </summary>
    [Editable(false)]
    public WorkflowRunStatus WorkflowRunStatus { get; set; }

    /// <summary>
    /// Gets or sets the optional due date for the workflow process.
    /// </summary>
    [Editable(false)]
    public DateTimeOffset? DueDate { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the workflow process is running.
    /// This is used to prevent concurrent process execution.
    /// </summary>
    [Editable(false)]
    public bool IsWorkflowProcessRunning { get; set; }
    #endregion
}
