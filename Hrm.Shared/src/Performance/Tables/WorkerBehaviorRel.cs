/*
 * Links a worker to a behavior; the unique index allows each worker and behavior pair only once.
 */
namespace Hrm.Shared.Performance.Tables;


[ODataTable]
[Index(nameof(WorkerId), nameof(BehaviorId), IsUnique = true)]
public record WorkerBehaviorRel : BaseTable
{
    public Guid WorkerId { get; set; }

    /// <summary>
    /// Deleting either the worker or the behavior also deletes this link row.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual Organization.Tables.Worker? Worker { get; set; }

    public Guid BehaviorId { get; set; }

    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual Behavior? Behavior { get; set; }
}
