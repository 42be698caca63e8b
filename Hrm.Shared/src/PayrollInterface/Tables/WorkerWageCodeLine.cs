namespace Hrm.Shared.PayrollInterface.Tables;

using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Tables;
using Hrm.Shared.Request.Attributes;
using Microsoft.EntityFrameworkCore;

/// <summary>
/// Defines a worker-specific wage code line with effective dates and default amount.
/// Indexed by wage code, worker, line number, and effective date.
/// </summary>
[ODataTable]
[Index(nameof(WageCodeId), nameof(WorkerId), nameof(LineNumber), nameof(Effective), IsUnique = true)]
[ValidRange(nameof(Effective), nameof(Expiration), nameof(WageCodeId), nameof(WorkerId), nameof(LineNumber))]
public record WorkerWageCodeLine : BaseTable {
	/// <summary>
	/// Gets or sets the wage code identifier.
	/// </summary>
	[Required]
	[Label(nameof(WageCode))]
	public Guid WageCodeId { get; set; }

	/// <summary>
	/// Gets or sets the wage code navigation property.
	/// </summary>
	[DeleteBehavior(DeleteBehavior.Restrict)]
	public virtual WageCode WageCode { get; set; } = null!;

	/// <summary>
	/// Gets or sets the worker identifier.
	/// </summary>
	[CustomFormLookup(typeof(Worker), nameof(Worker.PersonnelNumber), nameof(Worker.Name))]
	public required Guid WorkerId { get; set; }

	/// <summary>
	/// Gets or sets the worker navigation property.
	/// </summary>
	[DeleteBehavior(DeleteBehavior.Cascade)]
	public virtual Worker Worker { get; set; } = null!;

	/// <summary>
	/// Gets or sets the line number for sequencing.
	/// </summary>
	[Editable(false)]
	public int LineNumber { get; set; }

	/// <summary>
	/// Gets or sets the description.
	/// </summary>
	[Required]
	[MaxLength(255)]
	public string Description { get; set; } = null!;

	/// <summary>
	/// Gets or sets the effective date.
	/// </summary>
	[Label("EffectiveDate")]
	[CompareWith(nameof(Expiration), CompareOperator.LessThan)]
	public DateTimeOffset Effective { get; set; }

	/// <summary>
	/// Gets or sets the expiration date.
	/// </summary>
	[Label("ExpirationDate")]
	[CompareWith(nameof(Effective), CompareOperator.GreaterThan)]
	public DateTimeOffset Expiration { get; set; }

	/// <summary>
	/// Gets or sets the default amount as a JSON column.
	/// </summary>
	[JsonColumn]
	public WageCodeDefaultValue Amount { get; set; }

	/// <summary>
	/// Gets or sets whether this wage code line should be selected for payroll interface.
	/// </summary>
	[Label(nameof(SelectForPayrollInterface))]
	public bool SelectForPayrollInterface { get; set; }

	/// <summary>
	/// Initializes a new instance of the <see cref="WorkerWageCodeLine"/> class.
	/// </summary>
	public WorkerWageCodeLine() {
		// Defaults span the widest possible range so a new line satisfies Effective < Expiration
		// and stays open-ended until real dates are set.
		Effective = DateTimeOffset.MinValue;
		Expiration = DateTimeOffset.MaxValue;
	}

	/// <inheritdoc />
	[SetsRequiredMembers]
	protected WorkerWageCodeLine(WorkerWageCodeLine original) : base(original) {
		// Copy constructor used by record "with" expressions; the Worker and WageCode navigations
		// are copied as references, not cloned.
		WageCodeId = original.WageCodeId;
		WageCode = original.WageCode;
		WorkerId = original.WorkerId;
		Worker = original.Worker;
		// The clone keeps the same WageCodeId, WorkerId, LineNumber and Effective, so saving it as
		// a new row collides with the unique index unless one of these changes.
		LineNumber = original.LineNumber;
		Description = original.Description;
		Effective = original.Effective;
		Expiration = original.Expiration;
		Amount = original.Amount;
		SelectForPayrollInterface = original.SelectForPayrollInterface;
	}
}
