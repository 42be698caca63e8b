/*
 * Holds one comment on a sickness record, linked to a sickness and a detail entry, with an
 * optional author id and name.
 */
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.TimeAttendance.Tables;

public record SicknessComment
{
	public Guid Id { get; set; }

	public Guid SicknessId { get; set; }

	public Guid SicknessDetailId { get; set; }

	public DateTimeOffset CreatedDate { get; set; }

	/// <summary>
	/// Nullable, so a comment may carry no author id.
	/// </summary>
	public Guid? WorkerId { get; set; }

	[MaxLength(160)]
	public string? WorkerName { get; set; }

	[MaxLength(256)]
	public string? Comment { get; set; }
}
