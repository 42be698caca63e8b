using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// Represents an employment type.
/// </summary>
[ODataTable]
[Index(nameof(EmploymentTypeId), IsUnique = true)]
[DataverseTable("mserp_hcmemploymenttypeentity", "mserp_hcmemploymenttypeentities")]
public record EmploymentType : BaseTable, IDataverseTable
{
    /// <summary>
    /// Gets or sets the unique identifier of the record.
    /// </summary>
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// Gets or sets the uniqueidentifier of the employment type
    /// </summary>
    [Required]
    [MaxLength(20)]
    [DataverseKey]
    [DataverseMap]
    [DataverseEditable(false)]
    [Label("EmploymentType")]
    public string EmploymentTypeId { get; set; }

    /// <summary>
    /// Gets or sets the description of the employment type.
    /// </summary>
    [MaxLength(60)]
    [DataverseMap]
    public string? Description { get; set; }
}
