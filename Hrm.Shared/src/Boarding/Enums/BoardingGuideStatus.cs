/*
 * Boarding guide states, from NotSent at 0 to Archived at 4.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.Boarding.Enums;

public enum BoardingGuideStatus
{
    NotSent,
    Sent,
    InProgress,
    Completed,
    Archived
}
