namespace Hrm.Shared.App.Enums;

/// <summary>
/// Whether a chart card reads all rows or those of a filter group.
/// </summary>
public enum FilterType
{
    None,
    FilterGroup
}
