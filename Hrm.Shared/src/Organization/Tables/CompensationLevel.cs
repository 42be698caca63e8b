/*
 * Declares the compensation level row: a unique level code, a description, a type and a decimal
 * line number. Attributes bind it to the named Dataverse entity, and the level code is also its
 * Dataverse key.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Enums;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Tables;

[ODataTable]
[Index(nameof(Level), IsUnique = true)]
[DataverseTable("mserp_hcmcompensationlevelentity", "mserp_hcmcompensationlevelentities")]
public record CompensationLevel : BaseTable,
        IDataverseTable
{
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    [Required]
    [MaxLength(15)]
    [DataverseMap]
    [DataverseKey]
    [DataverseEditable(false)]
    public required string Level { get; set; }

    [Required]
    [MaxLength(60)]
    [DataverseMap]
    [DataverseDefault]
    public required string Description { get; set; }

    /// <summary>
    /// Range rejects enum values outside 1 to 3, so the zero value fails validation; new rows start
    /// as Grade.
    /// </summary>
    [DataverseMap("mserp_type")]
    [Range(1, 3, ErrorMessage = "The value of field {0} cannot be None")]
    public CompensationType LevelType { get; set; } = CompensationType.Grade;

    [Precision(32, 16)]
    [DataverseMap]
    public decimal LineNumber { get; set; }
}
