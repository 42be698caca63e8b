/*
 * Stores a named financial dimension value with its type, a system flag and a list of owned
 * options kept in a JsonColumn-marked property.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;

/// <summary>
/// The unique index rejects a second row with the same Name, so every name must differ.
/// </summary>
[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record FinancialDimensionValue : BaseTable
{
    [Required]
    [MaxLength(30)]
    public string Name { get; set; }
    [MaxLength(256)]
    public string? Description { get; set; }
    public bool IsSystem { get; set; }
    public DimensionValueType Type { get; set; }
    [JsonColumn]
    public List<DimensionOption> DimensionOptions { get; set; } = new();
}
