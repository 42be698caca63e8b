/*
 * Links one behavior to one behavior group for a date range, with cascading deletes from both
 * sides. The unique index on the pair allows only one row per behavior and group, whatever its
 * dates.
 */
using System;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Performance.Tables;

[ODataTable]
[Index(nameof(BehaviorGroupId), nameof(BehaviorId), IsUnique = true)]
public record BehaviorGroupBehaviorRel : BaseTable
{
    /// <summary>
    /// Foreign Key to the BehaviorGroup.
    /// </summary>
    public Guid BehaviorGroupId { get; set; }

    /// <summary>
    /// Related BehaviorGroup.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual required BehaviorGroup BehaviorGroup { get; set; }

    public Guid BehaviorId { get; set; }
    
    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual required Behavior Behavior { get; set; }
    
    /// <summary>
    /// Compared against EndDate with LessThan. The MinValue and MaxValue defaults leave a link with
    /// no dates set open at both ends.
    /// </summary>
    [CompareWith(nameof(EndDate), CompareOperator.LessThan)]
    public DateTimeOffset StartDate { get; set; } = DateTimeOffset.MinValue;

    [CompareWith(nameof(StartDate), CompareOperator.GreaterThan)]
    public DateTimeOffset EndDate { get; set; } = DateTimeOffset.MaxValue;
}
