/*
 * Stores feedback that one worker gives about another, with its comments held in a single column.
 * The unique index allows one row per recipient and author pair.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Hrm.Shared.Performance.Tables;

[ODataTable]
[Index(nameof(CreatedForWorkerId), nameof(CreatedByWorkerId), IsUnique = true)]
public record WorkerFeedback : BaseTable
{
	[ForeignKey(nameof(CreatedByWorker))]
	public Guid? CreatedByWorkerId { get; set; }

	/// <summary>
	/// SetNull keeps the feedback when its author is deleted and clears only this key.
	/// </summary>
	[DeleteBehavior(DeleteBehavior.SetNull)]
	public virtual Organization.Tables.Worker? CreatedByWorker { get; set; }


	[MaxLength(160)]
	[Editable(false)]
	public string? CreatedByName { get; set; }


	[Required]
	[ForeignKey(nameof(CreatedForWorker))]
	public required Guid CreatedForWorkerId { get; set; }

	/// <summary>
	/// Restrict blocks deleting a worker who still has feedback addressed to them.
	/// </summary>
	[DeleteBehavior(DeleteBehavior.Restrict)]
	[Label("Worker")]
	public virtual Organization.Tables.Worker? CreatedForWorker { get; set; }


	[JsonColumn]
	public List<FeedbackComment> Comments { get; set; } = [];
}

public record FeedbackComment
{
	[Required]
	public string? Comment { get; set; }

	[Label("LastUpdated")]
	public DateTimeOffset CreatedDate { get; set; }
}
