/*
 * Stores one document that belongs to a worker. It keeps the display name, the original file name
 * and the blob name, along with the category and the uploader.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Tables;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;


namespace Hrm.Shared.Document.Tables;


[ODataTable]
[Index("WorkerId", "Name", IsUnique = true)]
public record WorkerDocument : BaseTable
{
	[Required]
	[MaxLength(60)]
	public string? Name { get; set; }

	[MaxLength(256)]
	public string? Description { get; set; }

	public Guid WorkerId { get; set; }

	/// <summary>
	/// Restrict blocks deleting a worker who still has documents, and it also blocks deleting a
	/// category that is in use.
	/// </summary>
	[DeleteBehavior(DeleteBehavior.Restrict)]
	public virtual Worker? Worker { get; set; }

	public Guid CategoryId { get; set; }

	[DeleteBehavior(DeleteBehavior.Restrict)]
	public virtual Category? Category { get; set; }

	[Required]
	[MaxLength(100)]
	[Label("File")]
	public string? FileName { get; set; }

	[Required]
	[MaxLength(100)]
	public string? BlobName { get; set; }

	public Guid? UploadById { get; set; }

	/// <summary>
	/// When the uploading worker is deleted, UploadById becomes null, while UploadByName keeps its
	/// stored text.
	/// </summary>
	[DeleteBehavior(DeleteBehavior.SetNull)]
	public virtual Worker? UploadBy { get; set; }

	[MaxLength(256)]
	public string? UploadByName { get; set; }
}
