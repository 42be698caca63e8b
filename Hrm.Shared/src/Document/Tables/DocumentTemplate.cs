/*
 * Describes a document template: a record with a unique name, optionally tied to a category and a
 * legal entity, that carries a required file name and blob name.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Tables;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Document.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record DocumentTemplate : BaseTable
{
    [MaxLength(60)]
    [Required]
    public string? Name { get; set; }

    [MaxLength(256)]
    public string? Description { get; set; }

    public Guid? CategoryId { get; set; }

    /// <summary>
    /// Restrict blocks deleting a category that a template still references; the nullable id means
    /// a template may have no category at all.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Category? Category { get; set; }

    public Guid? LegalEntityId { get; set; }

    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual LegalEntity? LegalEntity { get; set; }

    [MaxLength(100)]
    [Required]
    [Label("File")]
    public string? FileName { get; set; }

    [MaxLength(100)]
    [Required]
    public string? BlobName { get; set; }
}
