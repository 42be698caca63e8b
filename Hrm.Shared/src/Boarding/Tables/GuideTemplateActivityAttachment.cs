/*
 * Attachment metadata mapped as an EF Core owned type, persisted with its owning entity rather
 * than as its own entity.
 */
using System.ComponentModel.DataAnnotations;

using Hrm.Shared.App.Attributes;

using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Boarding.Tables;

[Owned]
public record GuideTemplateActivityAttachment
{
    public Guid     AttachmentId   { get; set; }
    [MaxLength(100)] public string Name           { get; set; } = null!;
    [MaxLength(160)] public string CreatedByName  { get; set; } = null!;
    public DateTimeOffset CreatedDate { get; set; }
    /// <summary>
    /// Required values; the null! initializers only silence nullable warnings.
    /// </summary>
    [Required][MaxLength(100)][Label("File")] public string FileName     { get; set; } = null!;
    [Required][MaxLength(100)] public string BlobName { get; set; } = null!;
}
