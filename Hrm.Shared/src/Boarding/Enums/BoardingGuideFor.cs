/*
 * Whom a boarding guide is for: a worker, an applicant or a guest.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.Boarding.Enums;

public enum BoardingGuideFor
{
    Worker,
    Applicant,
    Guest
}
