/*
 * Describes one boarding-guide activity together with the data it carries: an optional contact and
 * a list of file attachments. The two records marked Owned have no standalone identity in Entity
 * Framework Core and are tracked only through the activity that holds them. Annotations cap string
 * lengths, and a Required field with AllowEmptyStrings false also fails validation on an empty
 * string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.Boarding.Enums;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Boarding.Tables;

public record BoardingGuideActivity
{
    public Guid ActivityId { get; set; }

    [Required(AllowEmptyStrings = false), MaxLength(60)]
    public string? Title { get; set; }

    /// <summary>
    /// No length limit is declared here, unlike Title.
    /// </summary>
    public string? Body { get; set; }

    public DateTimeOffset? DueDate { get; set; }

    public bool IsCompleted { get; set; }

    [Label("Contact")]
    public BoardingGuideActivityContact? ActivityContact { get; set; }

    [MaxLength(2000)]
    public string? UrlAddress { get; set; }

    public bool UploadAttachment { get; set; }

    public GuideActivityContentSize ContentSize { get; set; }

    public GuideActivityType ActivityType { get; set; }

    [Label("ActivityAttachments")]
    public List<BoardingGuideActivityAttachment> Attachments { get; set; } = new();
}

[Owned]
public record BoardingGuideActivityAttachment
{
    public Guid AttachmentId { get; set; }

    [MaxLength(100)]
    public string? Name { get; set; }

    [MaxLength(160)]
    [Label("UploadedBy")]
    public string? CreatedByName { get; set; }

    public DateTimeOffset CreatedDate { get; set; }

    [MaxLength(100), Required(AllowEmptyStrings = false)]
    [Label("File")]
    public string? FileName { get; set; }

    [MaxLength(100), Required(AllowEmptyStrings = false)]
    public string? BlobName { get; set; }
}

[Owned]
public record BoardingGuideActivityContact
{
    public Guid WorkerId { get; set; }

    [MaxLength(160), Required(AllowEmptyStrings = false)]
    public string? WorkerName { get; set; }

    [MaxLength(255), Required(AllowEmptyStrings = false)]
    public string? Email { get; set; }
}
