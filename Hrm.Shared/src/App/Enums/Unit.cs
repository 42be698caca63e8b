/*
 * Time units Days, Weeks and Months, valued 0 to 2.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.App.Enums;

public enum Unit
{
    Days,
    Weeks,
    Months
}
