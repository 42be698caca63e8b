/*
 * Applicant states with implicit values: Submitted is 0 and Hired is 1.
 */
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Recruitment.Enums;

public enum ApplicantStatus
{
    Submitted,
    Hired
}
