using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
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
/// One reporting line from a position to its parent position within a hierarchy type, versioned by
/// ValidFrom. The unique index allows one version per position, type and start moment. The type and
/// the parent position cannot be deleted while a row refers to them, and a position cannot be its
/// own parent.
/// </summary>
[ODataTable("PositionHierarchies")]
[Index(nameof(PositionId), nameof(PositionHierarchyTypeId), nameof(ValidFrom), IsUnique = true)]
[ValidRange(startDateProperty: nameof(PositionHierarchy.ValidFrom), endDateProperty: nameof(PositionHierarchy.ValidTo), nameof(PositionId), nameof(PositionHierarchyTypeId))]
[DataverseTable("mserp_hcmpositionhierarchyentity", "mserp_hcmpositionhierarchyentities")]
public record PositionHierarchy : BaseTable, IDataverseTable
{
    /// <summary>
    /// Gets or sets a unique 22-character base64-encoded GUID. This GUID is synchronized from a Microsoft Dataverse table entity.
    /// </summary>
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the associated position.
    /// </summary>
    [ForeignKey(nameof(Position)), DataverseKey, DataverseMapTable("mserp_positionid", typeof(Position), MissingRelatedRecordBehavior.Create), DataverseEditable(false), CustomFormLookup(typeof(Position), nameof(Position.PositionId))]
    public Guid PositionId { get; set; }
    /// <summary>
    /// Gets or sets the associated position.
    /// </summary>
    public virtual Position? Position { get; set; }
    /// <summary>
    /// Gets or sets a value indicating the effective date of the record. 
    /// The version of the record is valid only if the date specified in this column represents a date in the past.
    /// </summary>
    [DataverseMap, DataverseKey, CompareWith(nameof(ValidTo), CompareOperator.LessThan), DataverseEditable(false), Label("Effective")]
    public DateTimeOffset ValidFrom { get; set; }
    /// <summary>
    /// Gets or sets a value indicating the expiration of the record. 
    /// The version of the record is valid only if the date specified in this column represents a date in the future.
    /// </summary>
    [DataverseMap, CompareWith(nameof(ValidFrom), CompareOperator.GreaterThan), Label("Expiration")]
    public DateTimeOffset ValidTo { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the associated position hierarchy type.
    /// </summary>
    [ForeignKey(nameof(PositionHierarchyType)), DataverseKey, DataverseMapTable("mserp_hierarchytypename", typeof(PositionHierarchyType), MissingRelatedRecordBehavior.Create), Label("HierarchyName"), DataverseEditable(false), CustomFormLookup(typeof(PositionHierarchyType), nameof(PositionHierarchyType.Name))]
    public Guid PositionHierarchyTypeId { get; set; }
    /// <summary>
    /// Gets or sets the associated position hierarchy type.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual PositionHierarchyType PositionHierarchyType { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the associated parent position.
    /// </summary>
    [DataverseMapTable("mserp_parentpositionid", typeof(Position), MissingRelatedRecordBehavior.Create), Label("ReportsToPosition"), CustomFormLookup(typeof(Position), nameof(Position.PositionId)), CompareWith(nameof(PositionId), CompareOperator.NotEqual)]
    public Guid ParentPositionId { get; set; }
    /// <summary>
    /// Gets or sets the associated parent position.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Position? ParentPosition { get; set; }
    /// <summary>
    /// Gets a value indicating whether the object is currently active.
    /// </summary>
    /// <remarks>An object is considered active if its activation time is in the past and its retirement time
    /// is not in the past, based on the current UTC time.</remarks>
    [JsonIgnore]
    public virtual bool IsActive => ValidFrom <= DateTimeOffset.UtcNow && ValidTo >= DateTimeOffset.UtcNow;
    public PositionHierarchy()
    {
        // These defaults open the window from the earliest to the latest representable time, so a
        // new row is active at any current time until dates are set. PositionDuration instead
        // starts inactive. The defaults also satisfy the rule that ValidFrom is strictly before
        // ValidTo.
        ValidFrom = DateTimeOffset.MinValue;
        // IsActive includes both ends, so a row whose ValidTo equals the current instant still
        // counts as active.
        ValidTo = DateTimeOffset.MaxValue;
    }
}
