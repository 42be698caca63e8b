/*
 * Applicant kinds with implicit values: internal is 0, external is 1, Employee is 2.
 */
using Hrm.Shared.Performance.Enums;

namespace Hrm.Shared.Recruitment.Enums;

public enum ApplicantType
{
    InternalApplicant,
    ExternalApplicant,
    Employee
}
