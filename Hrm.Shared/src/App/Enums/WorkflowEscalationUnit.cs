/*
 * Escalation delay units, from Hours at 0 to Months at 3.
 */
namespace Hrm.Shared.App.Enums;

public enum WorkflowEscalationUnit
{
    Hours,
    Days,
    Weeks,
    Months
}
