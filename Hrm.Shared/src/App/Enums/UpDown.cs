/*
 * Two-way direction; Up is 0 and Down is 1.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.App.Enums;

public enum UpDown
{
    Up,
    Down
}
