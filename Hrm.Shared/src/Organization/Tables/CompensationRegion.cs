/*
 * Compensation region records keyed by a unique Location code of at most 10 characters, published
 * over OData and mapped to a Dataverse entity, where Location also serves as the Dataverse key and
 * Description is required with a 60-character limit.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// CompensationRegion
/// </summary>
[ODataTable]
[Microsoft.EntityFrameworkCore.Index(nameof(Location), IsUnique = true)]
[DataverseTable("mserp_hcmcompensationregionentity", "mserp_hcmcompensationregionentities")]
public record CompensationRegion : BaseTable, IDataverseTable
{
    /// <summary>
    /// Excluded from import and export; the nullable type lets a region exist with no Dataverse id.
    /// </summary>
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// Gets or sets the Location.
    /// </summary>
    [Required(ErrorMessage = "Enter Location")]
    [MaxLength(10)]
    [DataverseMap(null, null), DataverseKey]
    [DataverseEditable(false)]
    public string? Location { get; set; }

    /// <summary>
    /// Gets or sets the Description.
    /// </summary>
    [Required, MaxLength(60)]
    [DataverseMap(null, null), DataverseDefault(null)]
    public string? Description { get; set; }
}
