/*
 * Sort key choice: by Value (0, the default) or by Text.
 */
namespace Hrm.Shared.App.Enums;

public enum SortBy
{
    Value,
    Text
}
