using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Hrm.Shared.Organization.Enums;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Request.Attributes;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// Represents the transport details of a worker/employee.
/// </summary>
[ODataTable]
[Index(nameof(WorkerId), nameof(TransportationTypeId), nameof(Day), IsUnique = true)]
public record WorkerTransportation : BaseTable
{
	#region Properties

	/// <summary>
	/// Unique identifier for the worker/employee (Foreign Key).
	/// </summary>
	[CustomFormLookup(typeof(Worker), $"{nameof(Worker.PersonnelNumber)}", $"{nameof(Worker.Name)}")]
	public Guid WorkerId { get; set; }

	/// <summary>
	/// The worker/employee that uses the transportation.
	/// </summary>
	[DeleteBehavior(DeleteBehavior.Cascade)]
	public virtual Worker Worker { get; set; } = null!;

	/// <summary>
	/// Unique identifier for the transportation type (Foreign Key).
	/// </summary>
	[CustomFormLookup(typeof(TransportationType), $"{nameof(TransportationType.Name)}", $"{nameof(TransportationType.Description)}")]
	[Label("TransportationType")]
	public Guid TransportationTypeId { get; set; }

	/// <summary>
	/// The type of transportation used (e.g., Car, Bicycle, Public Transport, etc.).
	/// </summary>
	[DeleteBehavior(DeleteBehavior.Restrict)]
	public virtual TransportationType TransportationType { get; set; } = null!;

	/// <summary>
	/// Unique identifier for the fuel type (Foreign Key).
	/// </summary>
	[CustomFormLookup(typeof(FuelType), $"{nameof(FuelType.Name)}", $"{nameof(FuelType.Description)}")]
	[Label("FuelType")]
	public Guid? FuelTypeId { get; set; }

	/// <summary>
	/// The type of fuel used by the vehicle (e.g., Petrol (Gasoline), Diesel, Electric, etc.).
	/// </summary>
	[DeleteBehavior(DeleteBehavior.Restrict)]
	public FuelType FuelType { get; set; } = null!;

	/// <summary>
	/// The distance value for the transport (e.g., kilometers, miles).
	/// </summary>
	[Precision(7, 2)]
	[Range(0.01, 99999.99)]
	[DisplayFormat(DataFormatString = "{0:F2}")]
	public decimal Distance { get; set; }

	/// <summary>
	/// The unit of measurement for the distance (e.g., Kilometers, Miles).
	/// </summary>
	public DistanceUnit DistanceUnit { get; set; }

	/// <summary>
	/// The day of the week the transport is intended for (e.g., Monday, Tuesday, etc.).
	/// </summary>
	public DayOfWeek Day { get; set; }
	#endregion
}
