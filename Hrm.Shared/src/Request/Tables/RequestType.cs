/*
 * Maps a request type entity that belongs to one request group and points to a custom form and a
 * workflow, with guidance text and a set of flags.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Request.Tables;

[ODataTable]
[Index(nameof(RequestGroupId), nameof(Name), IsUnique = true)]
public record RequestType : BaseTable
{
    [Required]
    [MaxLength(60)]
    public string? Name { get; set; }

    [Required]
    [ForeignKey("RequestGroup")]
    public Guid RequestGroupId { get; set; }

    /// <summary>
    /// Restrict stops a request group from being deleted while any request type still references
    /// it, rather than cascading the delete; the form and workflow links below use the same rule.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual RequestGroup? RequestGroup { get; set; }

    [MaxLength(256)]
    public string? Description { get; set; }

    public string? ShortGuidance { get; set; }

    public string? Guidance { get; set; }

    public bool ReferenceTo { get; set; }

    public bool AutoApprove { get; set; }

    public bool DueDateReminder { get; set; }

    public bool AutoFill { get; set; }

    public bool RecordStatus { get; set; }

    [ForeignKey("CustomForm")]
    public Guid CustomFormId { get; set; }

    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual CustomForm? CustomForm { get; set; }

    [ForeignKey("Workflow")]
    public Guid WorkflowId { get; set; }

    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Workflow? Workflow { get; set; }

    public bool DefineWorker { get; set; }

    [Label("SelectLegalEntity")]
    public bool IsLegalEntity { get; set; }
}
