/*
 * Provides a build-time generated regex matching F followed by digits, capturing the digits.
 */
using System.Text.RegularExpressions;

namespace Hrm.Client.ConstantData;

public static partial class AllRegex
{
    [GeneratedRegex(@"F(\d+)")]
    public static partial Regex GetDisplayFormatToNumberRegex();
}
