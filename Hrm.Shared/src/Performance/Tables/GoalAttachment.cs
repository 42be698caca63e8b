/*
 * Records a file attached to a goal: its displayed name, the name of its stored blob, and when and
 * by whom it was added.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Performance.Tables;

public record GoalAttachment
{
    [Required]
    [MaxLength(100)]
    [Label("File")]
    public string FileName { get; set; }

    [Required]
    [MaxLength(100)]
    public string? BlobName { get; set; }

    public DateTimeOffset CreatedDate { get; set; }

    [MaxLength(256)]
    public string? CreatedBy { get; set; }
}
