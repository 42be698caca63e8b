/*
 * Describes one file attached to a sickness registration: the file name shown to users, the stored
 * blob name, an optional name and description, and who created it and when.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;

namespace Hrm.Shared.TimeAttendance.Tables;

public record SicknessRegistrationAttachment
{
    public Guid AttachmentId { get; set; }

    [MaxLength(100)]
    public string? Name { get; set; }

    [MaxLength(256)]
    public string? Description { get; set; }

    [Label("UploadedBy")]
    [MaxLength(160)]
    public string? CreatedByName { get; set; }

    public DateTimeOffset CreatedDate { get; set; }

    /// <summary>
    /// Original upload file name (displayed in UI).
    /// </summary>
    [Required]
    [MaxLength(100)]
    [Label("File")]
    public string FileName { get; set; } = null!;

    /// <summary>
    /// Required and limited to 100 characters like FileName, but kept apart from the name users
    /// see.
    /// </summary>
    [Required]
    [MaxLength(100)]
    public string BlobName { get; set; } = null!;
}
