using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;

using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// Represents the <see cref="AddressFormat"/>.
/// </summary>
[DataverseTable("mserp_logisticsaddressformatentity", "mserp_logisticsaddressformatentities")]
[Index(nameof(Name), IsUnique = true)]
[ODataTable]
public record AddressFormat : BaseTable, IDataverseTable
{
    /// <summary>
    /// Foreign key to the DataverseId column.
    /// </summary>
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// Format name.
    /// </summary>
    [Required]
    [MaxLength(10)]
    [DataverseMap("mserp_addressformat")]
    [DataverseKey]
    [DataverseEditable(false)]
    [Label("Name")]
    public required string Name { get; set; }

    /// <summary>
    /// Gets or sets Description.
    /// </summary>
    [MaxLength(100)]
    [DataverseMap]
    public string? Description { get; set; }
    /// <summary>
    /// Gets or sets AddressFormatLines.
    /// </summary>
    public virtual ICollection<AddressFormatLine> AddressFormatLines { get; set; } = default!;
}
