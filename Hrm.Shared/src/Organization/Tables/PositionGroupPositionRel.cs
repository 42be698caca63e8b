using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.App.Enums;
using Hrm.Shared.Request.Attributes;
namespace Hrm.Shared.Organization.Tables;
/// <summary>
/// Represents the relationship between a position group and a position.
/// </summary>
[ODataTable]
[Index(nameof(PositionGroupId), nameof(PositionId), IsUnique = true)]
[DataverseTable("mserp_businessprocessgroupassignmentmemberentity", "mserp_businessprocessgroupassignmentmemberentities")]
public record PositionGroupPositionRel : BaseTable, IDataverseTable
{
    /// <summary>
    /// Gets or sets a unique 22-character base64-encoded GUID. This GUID is synchronized from a Microsoft Dataverse table entity.
    /// </summary>
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the associated position group.
    /// </summary>
    [ForeignKey(nameof(PositionGroup)), DataverseMapTable("mserp_groupname", typeof(PositionGroup), MissingRelatedRecordBehavior.Create), DataverseKey, DataverseEditable(false), CustomFormLookup(typeof(PositionGroup), nameof(PositionGroup.Name), nameof(PositionGroup.Description))]
    public Guid PositionGroupId { get; set; }
    /// <summary>
    /// Gets or sets the associated position group.
    /// </summary>
    public virtual PositionGroup PositionGroup { get; set; } = null!;
    /// <summary>
    /// Gets or sets the unique identifier of the associated position.
    /// </summary>
    [ForeignKey(nameof(Position)), DataverseMapTable("mserp_positionid", typeof(Position), MissingRelatedRecordBehavior.Create), DataverseKey, DataverseEditable(false), CustomFormLookup(typeof(Position), nameof(Position.PositionId))]
    public Guid PositionId { get; set; }
    /// <summary>
    /// Gets or sets the associated position.
    /// </summary>
    public virtual Position Position { get; set; } = null!;
}
