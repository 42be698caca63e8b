/*
 * Application states from Received to Employed, with implicit values 0 to 6.
 */
using Hrm.Shared.Performance.Enums;

namespace Hrm.Shared.Recruitment.Enums;

public enum ApplicationStatus
{
    Received,
    Confirmed,
    Interview,
    Rejection,
    Canceled,
    InHireProcess,
    Employed
}
