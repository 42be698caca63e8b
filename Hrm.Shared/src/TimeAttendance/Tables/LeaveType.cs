/*
 * Defines the leave type entity, exposed through OData and mapped to a Dataverse table. Each leave
 * type belongs to one legal entity, and its name must be unique within that legal entity.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Tables;
using Hrm.Shared.Request.Attributes;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.TimeAttendance.Tables;

/// <summary>
/// Represents a type of leave
/// </summary>
[ODataTable]
[DataverseTable("mserp_leavetypeentity", "mserp_leavetypeentities")]
[Index(nameof(LegalEntityId), nameof(Name), IsUnique = true)]
public record LeaveType : BaseTable, IDataverseTable
{
	public LeaveType() { }

	[ImportExportExclude]

	public Guid? DataverseId { get; set; }

	[MaxLength(30), Required]
	[DataverseMap("mserp_type"), DataverseKey]
	[DataverseEditable(false, null)]
	public required string Name { get; set; }

	/// <summary>
	/// Together with Name, this forms the Dataverse key, and neither can be edited there; a missing
	/// related legal entity is configured with Create behavior.
	/// </summary>
	[DataverseMapTable("mserp_dataareaid", typeof(LegalEntity), onMissingRelatedRecord: MissingRelatedRecordBehavior.Create), DataverseKey]
	[DataverseEditable(false, null)]
	[CustomFormLookup(typeof(LegalEntity), nameof(LegalEntity.LegalEntityId), nameof(LegalEntity.Name))]
	public Guid LegalEntityId { get; set; }
	/// <summary>
	/// Restrict stops a legal entity from being deleted while leave types still reference it.
	/// </summary>
	[DeleteBehavior(DeleteBehavior.Restrict)]
	public virtual LegalEntity LegalEntity { get; set; }

	[MaxLength(60)]
	[DataverseMap]
	public string? Description { get; set; }
}
