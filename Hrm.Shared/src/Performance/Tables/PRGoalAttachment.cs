/*
 * Owned record for one file attached to a goal: its shown name, the blob name it is kept under,
 * when it was added and who completed it.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Performance.Tables;

[Owned]
public record PRGoalAttachment
{
    [Required]
    [MaxLength(100)]
    [Label("File")]
    public string FileName { get; set; } = default!;

    [Required]
    [MaxLength(100)]
    public string BlobName { get; set; } = default!;

    public DateTimeOffset CreatedDate { get; set; }

    public PerformanceReviewResponsiblePerson? CompletedBy { get; set; } = default!;
}
