/*
 * Assigns a behavior group to a job or a worker under a relation type. Deleting the job or worker
 * removes the assignment, while a group that is still assigned is blocked from deletion.
 */
using System;
using Hrm.Shared.Organization.Tables;
using Microsoft.EntityFrameworkCore;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Performance.Enums;

namespace Hrm.Shared.Performance.Tables;

/// <summary>
/// The two unique indexes let a group be assigned only once per type and job, and only once per
/// type and worker.
/// </summary>
[ODataTable]
[Index(nameof(BehaviorGroupRelType), nameof(JobId), nameof(BehaviorGroupId), IsUnique = true)]
[Index(nameof(BehaviorGroupRelType), nameof(WorkerId), nameof(BehaviorGroupId), IsUnique = true)]
public record BehaviorGroupRel : BaseTable
{
    public BehaviorGroupRelType BehaviorGroupRelType { get; set; }
    
    public Guid BehaviorGroupId { get; set; }
    
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual required BehaviorGroup BehaviorGroup { get; set; }

    public Guid? JobId { get; set; }

    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual Job? Job { get; set; }

    public Guid? WorkerId { get; set; }

    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual Worker? Worker { get; set; }
}
