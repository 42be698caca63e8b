/*
 * Records a certificate that a worker holds over a date span. The unique index allows one row per
 * worker, certificate type and start date.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Performance.Tables;


[ODataTable]
[Index(nameof(WorkerId), nameof(CertificateTypeId), nameof(StartDate), IsUnique = true)]
[ValidRange(StartDateProperty = nameof(StartDate), EndDateProperty = nameof(EndDate), Exceptions = [nameof(WorkerId), nameof(CertificateTypeId)])]
public record WorkerCertificate : BaseTable
{
	[Required]
	public Guid WorkerId { get; set; }


	[DeleteBehavior(DeleteBehavior.Cascade)]
	public virtual Organization.Tables.Worker? Worker { get; set; }


	[Required]
	[Label("CertificateType")]
	[Editable(false)]
	public Guid CertificateTypeId { get; set; }


	/// <summary>
	/// Restrict blocks deleting a certificate type that certificates still reference, whereas
	/// deleting the worker deletes their certificates.
	/// </summary>
	[DeleteBehavior(DeleteBehavior.Restrict)]
	public virtual CertificateType? CertificateType { get; set; }


	/// <summary>
	/// Unset start and end dates default to the earliest and latest representable instants.
	/// </summary>
	[Required]
	[CompareWith(CompareProperty = nameof(EndDate), Operator = CompareOperator.LessThan)]
	public DateTimeOffset StartDate { get; set; } = DateTimeOffset.MinValue;

	[CompareWith(CompareProperty = nameof(StartDate), Operator = CompareOperator.GreaterThan)]
	public DateTimeOffset EndDate { get; set; } = DateTimeOffset.MaxValue;


	[MaxLength(500)]
	public string? Note { get; set; }
}
