/*
 * Whether a task targets a worker or an applicant; Worker is the default.
 */
namespace Hrm.Shared.Organization.Enums;

public enum TaskFor
{
    Worker,
    Applicant,
}
