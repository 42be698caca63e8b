using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Enums;
using Hrm.Shared.Request.Attributes;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// Address format line for addresses.
/// </summary>
[ODataTable]
[Index(nameof(AddressFormatId), nameof(AddressApplicationObject), IsUnique = true)]
public record AddressFormatLine : BaseTable
{
    /// <summary>
    /// The address format identity.
    /// </summary>
    [Required]
    [CustomFormLookup(typeof(AddressFormat), nameof(AddressFormat.Name), nameof(AddressFormat.Description))]
    public Guid AddressFormatId { get; set; }

    /// <summary>
    /// Navigation for AddressFormatId. The unique index on AddressFormatId and
    /// AddressApplicationObject allows each application object at most once per format, so saving a
    /// second line for the same object in one format fails.
    /// </summary>
    public virtual AddressFormat? AddressFormat { get; set; }

    /// <summary>
    /// The line number in the address structure.
    /// </summary>
    [Required]
    [Precision(32, 16)]
    public decimal LineNumber { get; set; }

    /// <summary>
    /// Indicates whether the line is read-only.
    /// </summary>
    public bool ReadOnly { get; set; } = false;

    /// <summary>
    /// Indicates whether the line is mandatory in all addresses.
    /// </summary>
    public bool Mandatory { get; set; } = false;

    /// <summary>
    /// The address application object for the field.
    /// </summary>
    public AddressApplicationObject AddressApplicationObject { get; set; }

    /// <summary>
    /// Additional separator applied to unique address fields.
    /// </summary>
    [MaxLength(5)]
    [TrimIgnore]
    public string? Separator { get; set; }

    /// <summary>
    /// Applies a new format starting at the next line.
    /// </summary>
    public bool NewLine { get; set; } = false;
}
