using System.Diagnostics.CodeAnalysis;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Enums;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

// ReSharper disable InconsistentNaming

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// The unique index and the Dataverse key both pair EmploymentCategoryId with WorkerType. The same
/// category ID can therefore exist once per worker type. For example, "FT" for one worker type and
/// "FT" for another are two separate rows. Neither part is editable in Dataverse.
/// </summary>
[ODataTable("EmploymentCategories")]
[Index(nameof(EmploymentCategoryId), nameof(WorkerType), IsUnique = true)]
[DataverseTable("mserp_hcmemploymentcategoryentity", "mserp_hcmemploymentcategoryentities")]
public record EmploymentCategory : BaseTable, IDataverseTable
{
  /// <summary>
  ///   Gets or sets the Dataverse ID for the employment category.
  /// </summary>
  /// <value>
  ///   The Dataverse ID for the employment category.
  /// </value>
  [ImportExportExclude]
  public Guid? DataverseId { get; set; }

  /// <summary>
  ///   Gets or sets the employment category ID for the employment category.
  /// </summary>
  /// <value>
  ///   The employment category ID for the employment category.
  /// </value>
  [Required]
  [MaxLength(25)]
  [DataverseKey]
  [DataverseMap]
  [DataverseEditable(false)]
  [Label("EmploymentCategory")]
  public required string EmploymentCategoryId { get; set; }

  /// <summary>
  ///   Gets or sets the description of the employment category.
  /// </summary>
  /// <remarks>
  ///   The length cannot be more than 60 characters.
  /// </remarks>
  [MaxLength(60)]
  [DataverseMap]
  public string? Description { get; set; }

  /// <summary>
  ///   Gets or sets the worker type for the employment category.
  /// </summary>
  /// <value>
  ///   The worker type for the employment category.
  /// </value>
  [DataverseKey]
  [DataverseMap("mserp_workertype")]
  [DataverseEditable(false)]
  public WorkerType WorkerType { get; set; }
}
