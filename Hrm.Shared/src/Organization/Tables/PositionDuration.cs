using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using System.Text.Json.Serialization;
using Hrm.Shared.App.Constants;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Models;
using Hrm.Shared.Request.Attributes;
namespace Hrm.Shared.Organization.Tables;
/// <summary>
/// One duration per position and start moment, enforced by the unique index on PositionId and
/// Activation. Deleting the position deletes its durations.
/// </summary>
[ODataTable]
[Index(nameof(PositionId), nameof(Activation), IsUnique = true)]
[DataverseTable("mserp_hcmpositiondurationentity", "mserp_hcmpositiondurationentities")]
public record PositionDuration : BaseTable, IDataverseTable
{
    /// <summary>
    /// Gets or sets a unique 22-character base64-encoded GUID. This GUID is synchronized from a Microsoft Dataverse table entity.
    /// </summary>
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the associated position.
    /// </summary>
    [ForeignKey(nameof(Position)), DataverseKey, DataverseMapTable("mserp_positionid", typeof(Position), MissingRelatedRecordBehavior.Create), CustomFormLookup(typeof(Position), nameof(Position.PositionId)), DataverseEditable(false)]
    public Guid PositionId { get; set; }
    /// <summary>
    /// Gets or sets the associated position.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual Position? Position { get; set; }
    /// <summary>
    /// Gets or sets the date from which this record entry is considered valid or effective. Used for temporal versioning.
    /// </summary>
    [DataverseMap("mserp_validfrom"), DataverseKey, DataverseEditable(false)]
    public DateTimeOffset Activation { get; set; }
    // Dataverse:mserp_validto
    /// <summary>
    /// Gets or sets a value that indicates the end date of validity for the associated position.
    /// When current time is above this date, this duration is no longer used.
    /// </summary>
    /// <remarks>
    /// This property is mapped to a Dataverse table column.<br/>
    /// Schema Name: mserp_validto<br/>
    /// Data Type: DateTimeoffset
    /// </remarks>
    [DataverseMap("mserp_validto")]
    public DateTimeOffset Retirement { get; set; }
    /// <summary>
    /// Gets a value indicating whether the object is currently active.
    /// </summary>
    /// <remarks>An object is considered active if its activation time is in the past and its retirement time
    /// is not in the past, based on the current UTC time.</remarks>
    [JsonIgnore]
    public virtual bool IsActive => Activation <= DateTimeOffset.UtcNow && Retirement >= DateTimeOffset.UtcNow;
    public PositionDuration()
    {
        // Defaulting Activation to the maximum keeps a new duration inactive until a real start is
        // set, because IsActive needs Activation at or before now and no clock reaches MaxValue.
        // Two unset durations for one position share this value and collide on the unique index.
        Activation = DateTimeOffset.MaxValue;
        // A maximum Retirement means no end date, so once activated the duration stays in effect.
        Retirement = DateTimeOffset.MaxValue;
    }
}
