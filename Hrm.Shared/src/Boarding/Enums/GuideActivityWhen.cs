/*
 * Activity timing choice: Before (0) or After (1).
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.Boarding.Enums;

public enum GuideActivityWhen
{
    Before,
    After
}
