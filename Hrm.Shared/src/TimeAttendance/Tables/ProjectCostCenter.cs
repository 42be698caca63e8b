/*
 * Defines a cost center that projects can optionally reference; its name is required and unique
 * across all cost centers.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.TimeAttendance.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record ProjectCostCenter : BaseTable
{
	[Required]
	[MaxLength(60)]
	public string? Name { get; set; }

	[MaxLength(255)]
	public string? Description { get; set; }
}
