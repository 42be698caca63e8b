using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
namespace Hrm.Shared.Organization.Tables;
/// <summary>
/// Represents a group of positions.
/// </summary>
[ODataTable]
[Index(nameof(Name), IsUnique = true)]
[DataverseTable("mserp_businessprocessgroupassignmententity", "mserp_businessprocessgroupassignmententities")]
public record PositionGroup : BaseTable, IDataverseTable
{
    /// <summary>
    /// Gets or sets a unique 22-character base64-encoded GUID. This GUID is synchronized from a Microsoft Dataverse table entity.
    /// </summary>
    [App.Attributes.ImportExportExclude]
    public Guid? DataverseId { get; set; }
    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    [Required, MaxLength(60), DataverseMap, DataverseKey, DataverseEditable(false)]
    public string Name { get; set; } = null!;
    /// <summary>
    /// Gets or sets the description.
    /// </summary>
    [MaxLength(150), DataverseMap]
    public string? Description { get; set; }
    /// <summary>
    /// Gets or sets the position group position rel.
    /// </summary>
    public virtual ICollection<PositionGroupPositionRel> PositionGroupPositionRels { get; set; }
}
