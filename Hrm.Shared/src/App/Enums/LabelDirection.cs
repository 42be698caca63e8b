#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.App.Enums;

/// <summary>
/// Auto is the zero default, so an unset value follows the current culture.
/// </summary>
public enum LabelDirection
{
    /// <summary>
    /// Auto label direction setting respects current culture
    /// </summary>
    Auto,

    /// <summary>
    /// Left to right text direction
    /// </summary>
    Ltr,

    /// <summary>
    /// Right to left text direction
    /// </summary>
    Rtl
}
