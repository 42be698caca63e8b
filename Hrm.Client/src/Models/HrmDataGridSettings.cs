/*
 * Per-grid options built on Radzen's DataGridSettings, where layout is kept and filtering and
 * sorting are allowed by default, while column resize, picking and reorder are off.
 */
using Radzen;

namespace Hrm.Client.Models;

public record HrmDataGridSettings
{
    public string GridName { get; set; }

    /// <summary>
    /// Radzen settings on which hrm setting built on.
    /// </summary>
    public DataGridSettings RadzenGridSettings { get; set; } = new();

    public bool KeepLayout { get; set; } = true;
    public bool KeepFilters { get; set; } = false;

    public bool AllowFiltering { get; set; } = true;
    public bool AllowSorting { get; set; } = true;



    public bool AllowColumnResize { get; set; } = false;

    public bool AllowColumnPicking { get; set; } = false;

    public bool AllowColumnReorder { get; set; } = false;

    // Overrides

    public override int GetHashCode()
    {
        // The hash ignores case, while the record's generated Equals still compares every property
        // with default equality; a null GridName throws here.
        return GridName.GetHashCode(StringComparison.OrdinalIgnoreCase);
    }
}
