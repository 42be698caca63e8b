using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Enums;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

// ReSharper disable InconsistentNaming

namespace Hrm.Shared.Organization.Tables;

/// <summary>
///   Represents a department.
/// </summary>
[ODataTable]
[Index(nameof(UnitNumber), IsUnique = true)]
[DataverseTable("mserp_omoperatingunitentity", "mserp_omoperatingunitentities")]
[DataverseTableFilter(nameof(OperatingUnitType), OMOperatingUnitType.Department)]
[DataverseFixedMap("mserp_operatingunittype", "200000001")]
[ApplyNumberSequence(nameof(UnitNumber))]
public record Department : BaseTable, IDataverseTable
{
  /// <summary>
  ///   Gets or sets the Dataverse ID for the department.
  /// </summary>
  /// <value>
  ///   The Dataverse ID for the department.
  /// </value>
  [ImportExportExclude]
  public Guid? DataverseId { get; set; }

  /// <summary>
  ///   Gets or sets the operating unit number of the department.
  /// </summary>
  /// <value>
  ///   The operating unit number of the department.
  /// </value>
  [Required]
  [MaxLength(30)]
  [DataverseKey]
  [DataverseMap("mserp_operatingunitnumber")]
  [DataverseEditable(false)]
  public required string UnitNumber { get; set; }

  /// <summary>
  ///   Gets or sets the name of the department.
  /// </summary>
  /// <value>
  ///   The name of the department.
  /// </value>
  [MaxLength(160)]
  [Required]
  [DataverseMap]
  [DataverseDefault]
  public string? Name { get; set; }

  /// <summary>
  ///   Gets or sets the search name for the department.
  /// </summary>
  [MaxLength(20)]
  [DataverseMap("mserp_namealias")]
  public string? SearchName { get; set; }

  /// <summary>
  ///   Gets the operating unit type of the department.
  /// </summary>
  /// <value>
  ///   The operating unit type of the department.
  /// </value>
  [NotMapped]
  [IgnoreDataMember]
  [JsonIgnore]
  [DataverseMap]
  [DataverseNotMapOutgoing]
  public static OMOperatingUnitType OperatingUnitType => OMOperatingUnitType.Department;

  /// <summary>
  ///   Gets or sets the collection of position details associated with the department.
  /// </summary>
  /// <value>
  ///   The collection of position details associated with the department.
  /// </value>
  public virtual ICollection<PositionDetail>? PositionDetails { get; set; }
}
