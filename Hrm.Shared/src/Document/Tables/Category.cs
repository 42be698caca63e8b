/*
 * Defines a document category entity, stored in the Categories table, with a required name that
 * must be unique and an optional workflow that cannot be deleted while a category still references
 * it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.EntityFrameworkCore;

using Hrm.Shared.App.Tables;
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Document.Tables;

[Table("Categories")]
[ODataTable("Categories")]
[Index(nameof(Name), IsUnique = true)]
public record Category : BaseTable
{
    [Required]
    [MaxLength(60)]
    public string? Name { get; set; }

    [MaxLength(255)]
    public string? Description { get; set; }

    /// <summary>
    /// Nullable, so a category may have no workflow.
    /// </summary>
    [ForeignKey("Workflow")]
    public Guid? WorkflowId { get; set; }

    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Workflow? Workflow { get; set; }

    public bool TransferDocument { get; set; }
}
