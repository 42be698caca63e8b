/*
 * Guide resource kinds: a Link (0) or a File (1).
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.Boarding.Enums;
public enum GuideResourceType
{
    Link,
    File
}
