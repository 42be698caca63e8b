namespace Hrm.Shared.Organization.Views;

using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Views;
using Hrm.Shared.Organization.Tables;

/// <summary>
/// List view for job information.
/// </summary>
[ODataView(typeof(Job), "All")]
public record JobListView : BaseView {
	/// <summary>
	/// Gets or sets the job name.
	/// </summary>
	public string? Name { get; set; }

	/// <summary>
	/// Gets or sets the description.
	/// </summary>
	public string? Description { get; set; }

	/// <summary>
	/// Gets or sets the title.
	/// </summary>
	public string? Title { get; set; }

	/// <summary>
	/// Gets or sets the job type.
	/// </summary>
	public string? JobType { get; set; }

	/// <summary>
	/// Gets or sets the job family.
	/// </summary>
	public string? JobFamily { get; set; }
}
