using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// Defines the agreement terms of employment used by the organization.
/// </summary>
/// <remarks>
/// Minimum versions:
///   - All versions
/// </remarks>
[ODataTable]
[Index(nameof(Name), IsUnique = true)]
[DataverseTable("mserp_hcmagreementtermentity", "mserp_hcmagreementtermentities")]
public record AgreementTerm : BaseTable, IDataverseTable
{
    /// <summary>
    /// The identity of the table in Dataverse.
    /// </summary>
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// The name of the agreement term.
    /// </summary>
    /// <remarks>
    /// Minimum versions:
    ///   - All versions
    /// </remarks>
    [Required]
    [MaxLength(15)]
    [DataverseEditable(false)]
    [DataverseMap("mserp_termsofemployment")]
    [DataverseKey]
    public required string Name { get; set; }

    /// <summary>
    /// The description of the Agreement term.
    /// </summary>
    /// <remarks>
    /// Minimum versions:
    ///   - All versions
    /// </remarks>
    [MaxLength(60)]
    [DataverseMap]
    public string? Description { get; set; }
}
