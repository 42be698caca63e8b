/*
 * Defines the stored request record and its security settings. A request links to its group, type,
 * subject worker, creating worker, optional legal entity and optional custom form, and carries
 * workflow run state. The filled-in form content and the security settings are kept as JSON-column
 * values rather than as related rows. GetAllFormFields flattens that form content into one list.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Tables;
using Hrm.Shared.Request.Enums;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Request.Tables;

/// <summary>
/// The unique index on RequestNumber keeps any two requests from sharing a number at the database
/// level.
/// </summary>
[ODataTable]
[Index(nameof(RequestNumber), IsUnique = true)]
[ApplyNumberSequence([nameof(RequestNumber)])]
public record RequestForm : BaseTable, IWorkflowTransactionHelper
{
    [Required]
    [MaxLength(60)]
    [Label("Number")]
    [Editable(false)]
    public string RequestNumber { get; set; }
    
    [Required]
    [MaxLength(256)]
    public string RequestTitle { get; set; }
    
    [ForeignKey(nameof(CustomForm))]
    public Guid? CustomFormId { get; set; }
    /// <summary>
    /// With SetNull, deleting the custom form keeps the request and clears CustomFormId, which is
    /// why that key is nullable.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.SetNull)]
    public virtual CustomForm CustomForm { get; set; }

    public TemplateType Template { get; set; }
    [ForeignKey(nameof(RequestGroup))]
    public Guid RequestGroupId { get; set; }
    /// <summary>
    /// Restrict blocks deleting a group while any request still references it; the same holds for
    /// the type and both worker links below.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual RequestGroup RequestGroup { get; set; }
    [ForeignKey(nameof(RequestType))]
    public Guid RequestTypeId { get; set; }
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual RequestType RequestType { get; set; }
    [ForeignKey(nameof(Worker))]
    public Guid WorkerId { get; set; }
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Worker Worker { get; set; }
    [ForeignKey(nameof(CreatedByWorker))]
    public Guid CreatedByWorkerId { get; set; }
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Worker CreatedByWorker { get; set; }

    [ForeignKey(nameof(LegalEntity))]
    public Guid? LegalEntityId { get; set; }
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual LegalEntity? LegalEntity { get; set; }
    public WorkflowRunStatus WorkflowRunStatus { get; set; }
    public DateTimeOffset? DueDate { get; set; }
    public bool IsWorkflowProcessRunning { get; set; }
    public string? ErrorMessage { get; set; }

    [JsonColumn]
    public FormData CustomFormData { get; set; } = new();
    [JsonColumn]
    [JsonColumnIndex(nameof(RequestFormSecuritySetting.RequestSecurityProfileId))]
    public List<RequestFormSecuritySetting> SecuritySettings { get; set; } = [];
    
    /// <summary>
    /// Returns an empty list when the form data or its tabs are null; for example, two tabs, each
    /// with one group of three fields, yield six fields in tab order.
    /// </summary>
    public List<FormField> GetAllFormFields()
    {
        return CustomFormData?.FormTabs?
            .SelectMany(x => x.FormFieldGroups)
            .SelectMany(x => x.FormFields)
            .ToList() ?? [];
    }
}

public record RequestFormSecuritySetting
{
    public Guid RequestSecurityProfileId { get; set; }
    public List<Guid> RoleIds { get; set; } = [];
    [JsonColumnIndex(nameof(WorkflowStepSetting.WorkflowStepId))]
    public List<WorkflowStepSetting> WorkflowStepSettings { get; set; } = [];
}
