/*
 * Content size steps from Small to XLarge, valued 0 to 3.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.Boarding.Enums;

public enum GuideActivityContentSize
{
    Small,
    Medium,
    Large,
    XLarge
}
