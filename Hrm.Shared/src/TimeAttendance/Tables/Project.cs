/*
 * Defines the project entity exposed through OData. A project belongs to one customer, may
 * reference a cost center, and can name a worker in each of four roles. ProjectId is unique across
 * all projects, while Name and ShortName are each unique only within one customer.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Tables;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.TimeAttendance.Tables;

[ODataTable]
[Index(nameof(ProjectId), IsUnique = true)]
[Index(nameof(CustomerId), nameof(Name), IsUnique = true)]
[Index(nameof(CustomerId), nameof(ShortName), IsUnique = true)]
public record Project : BaseTable
{
	[MaxLength(20), Required]
	public required string ProjectId { get; set; }

	[MaxLength(60), Required]
	public required string Name { get; set; }

	[MaxLength(20), Required]
	public required string ShortName { get; set; }

	[MaxLength(256)]
	public string? Description { get; set; }

	public Guid CustomerId { get; set; }
	[DeleteBehavior(DeleteBehavior.Restrict)]
	public virtual Customer Customer { get; set; } = null!;

	public Guid? ProjectCostCenterId { get; set; }
	[DeleteBehavior(DeleteBehavior.Restrict)]
	public virtual ProjectCostCenter? ProjectCostCenter { get; set; }

	/// <summary>
	/// Each worker role has its own nullable key, tied explicitly to its navigation; Restrict
	/// blocks deleting a worker who is still referenced by a project.
	/// </summary>
	[ForeignKey(nameof(SalesManager))]
	public Guid? SalesManagerId { get; set; }
	[DeleteBehavior(DeleteBehavior.Restrict)]
	public virtual Worker? SalesManager { get; set; }

	[ForeignKey(nameof(ProjectManager))]
	public Guid? ProjectManagerId { get; set; }
	[DeleteBehavior(DeleteBehavior.Restrict)]
	public virtual Worker? ProjectManager { get; set; }

	[ForeignKey(nameof(ProjectController))]
	public Guid? ProjectControllerId { get; set; }
	[DeleteBehavior(DeleteBehavior.Restrict)]
	public virtual Worker? ProjectController { get; set; }

	[ForeignKey(nameof(ProgramManager))]
	public Guid? ProgramManagerId { get; set; }
	[DeleteBehavior(DeleteBehavior.Restrict)]
	public virtual Worker? ProgramManager { get; set; }

	/// <summary>
	/// Each start date must be less than its end date, and the end date must be greater than its
	/// start, so the rule is declared from both sides. A start later than its end fails both
	/// checks.
	/// </summary>
	[CompareWith(nameof(ExpectedEndDate), CompareOperator.LessThan)]
	public DateTimeOffset? ExpectedStartDate { get; set; }
	[CompareWith(nameof(ExpectedStartDate), CompareOperator.GreaterThan)]
	public DateTimeOffset? ExpectedEndDate { get; set; }
	[CompareWith(nameof(ActualEndDate), CompareOperator.LessThan)]
	public DateTimeOffset? ActualStartDate { get; set; }
	[CompareWith(nameof(ActualStartDate), CompareOperator.GreaterThan)]
	public DateTimeOffset? ActualEndDate { get; set; }

	public bool Billable { get; set; }
}
