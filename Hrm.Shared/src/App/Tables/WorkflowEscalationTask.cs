/*
 * Holds an escalation's id and execution time, stored inside a transaction's JSON list.
 */
namespace Hrm.Shared.App.Tables;

public record WorkflowEscalationTask
{
    public Guid EscalationId { get; set; }

    public DateTimeOffset ExecutionDateTime { get; set; }
}
