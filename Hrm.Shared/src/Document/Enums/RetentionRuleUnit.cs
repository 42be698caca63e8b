/*
 * Retention period units Days, Months and Years, valued 0 to 2.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.Document.Enums;

public enum RetentionRuleUnit
{
    Days,
    Months,
    Years
}
