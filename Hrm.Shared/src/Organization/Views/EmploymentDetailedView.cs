namespace Hrm.Shared.Organization.Views;

using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Views;
using Hrm.Shared.Organization.Tables;

/// <summary>
/// Detailed view for employment information including worker and job details.
/// </summary>
[ODataView(typeof(Employment), "All")]
public record EmploymentDetailedView : BaseView {
	/// <summary>
	/// Gets or sets the employment identifier.
	/// </summary>
	public string? EmploymentId { get; set; }

	/// <summary>
	/// Gets or sets the valid from date.
	/// </summary>
	public DateTimeOffset ValidFrom { get; set; }

	/// <summary>
	/// Gets or sets the valid to date.
	/// </summary>
	public DateTimeOffset ValidTo { get; set; }

	/// <summary>
	/// Gets or sets the legal entity identifier.
	/// </summary>
	public string? LegalEntity { get; set; }

	/// <summary>
	/// Gets or sets the worker identifier.
	/// </summary>
	public Guid? WorkerId { get; set; }

	/// <summary>
	/// Gets or sets the worker name.
	/// </summary>
	[Label(nameof(Worker))]
	public string? WorkerName { get; set; }

	/// <summary>
	/// Gets or sets the personnel number.
	/// </summary>
	public string PersonnelNumber { get; set; } = null!;
}
