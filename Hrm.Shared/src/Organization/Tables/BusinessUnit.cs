using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Enums;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// Defines a business unit, for example a company or an organization.
/// </summary>
/// <remarks>
/// Minimum versions:
///   - All versions
/// </remarks>
[ODataTable]
[Index(nameof(UnitNumber), IsUnique = true)]
[DataverseTable("mserp_omoperatingunitentity", "mserp_omoperatingunitentities")]
[DataverseTableFilter(nameof(OperatingUnitType), OMOperatingUnitType.BusinessUnit)]
[DataverseFixedMap("mserp_operatingunittype", "200000004")]
[ApplyNumberSequence(nameof(UnitNumber))]
public record BusinessUnit : BaseTable, IDataverseTable
{
    /// <summary>
    /// The identity of the table in Dataverse.
    /// </summary>
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// The business unit number, that uniquely identifies a business unit.
    /// </summary>
    /// <remarks>
    /// Minimum versions:
    ///   - All versions
    /// </remarks>
    [Required]
    [MaxLength(30)]
    [DataverseEditable(false)]
    [DataverseKey]
    [DataverseMap("mserp_operatingunitnumber")]
    public required string UnitNumber { get; set; }

    /// <summary>
    /// The name of the business unit, such as a business unit name.
    /// </summary>
    /// <remarks>
    /// Minimum versions:
    ///   - All versions
    /// </remarks>
    [MaxLength(160)]
    [Required]
    [DataverseMap]
    [DataverseDefault(null)]
    public required string Name { get; set; }

    /// <summary>
    /// The secondary identification for the business unit, such as a code or number.
    /// </summary>
    /// <remarks>
    /// Minimum versions:
    ///   - All versions
    /// </remarks>
    [MaxLength(20)]
    [DataverseMap("mserp_namealias")]
    [Label("SearchName")]
    public string? SearchName { get; set; }

    /// <summary>
    /// The operating unit type.
    /// </summary>
    [NotMapped]
    [IgnoreDataMember]
    [JsonIgnore]
    [DataverseMap]
    [DataverseNotMapOutgoing]
    public static OMOperatingUnitType OperatingUnitType => OMOperatingUnitType.BusinessUnit;
}
