namespace Hrm.Shared.App.Enums;

/// <summary>
/// The rows a filter group filters, one member per filter-option table. None is zero and fails the
/// group's range check.
/// </summary>
public enum FilterGroupType
{
    None,
    Worker,
    Employment,
    Position,
    Request
}
