namespace Hrm.Shared.Organization.Views;

using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Hrm.Shared.App.Attributes;

/// <summary>
/// View for displaying department card information including worker counts by employment type.
/// </summary>
public record DepartmentCardView {
	/// <summary>
	/// Gets or sets the department identifier.
	/// </summary>
	public Guid Id { get; set; }

	/// <summary>
	/// Gets or sets the department name.
	/// </summary>
	[Label("Department")]
	public string Name { get; set; } = default!;

	/// <summary>
	/// Gets or sets the count of full-time workers.
	/// </summary>
	public int FullTime { get; set; }

	/// <summary>
	/// Gets or sets the count of part-time workers.
	/// </summary>
	public int PartTime { get; set; }

	/// <summary>
	/// Gets or sets the count of contractors.
	/// </summary>
	public int Contractors { get; set; }

	/// <summary>
	/// Gets the total count of all workers (calculated).
	/// </summary>
	[NotMapped()]
	[JsonIgnore()]
	[IgnoreDataMember()]
	public int Total => FullTime + PartTime + Contractors;
}
