/*
 * Holds a template line's due-date offset, reference link and assignee id lists per worker,
 * position and position group, and turns the offset into a due date counted from the current UTC
 * time.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.Organization.Enums;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Tables;

public partial record TaskTemplateLine
{
    public Guid LineId { get; set; }

    public TaskCalanderUnit DueDateUnit { get; set; }

    [Label("DueIn")]
    public int DueDateUnitNumber { get; set; }


    [MaxLength(500)]
    [Label("ReferenceURL")]
    public string? Reference { get; set; }

    public List<Guid?> WorkerIds { get; set; } = [];

    public List<Guid?> PositionIds { get; set; } = [];

    public List<Guid?> PositionGroupIds { get; set; } = [];

    /// <summary>
    /// Weeks add seven days per unit, so 2 weeks adds 14 days; any unit not matched here returns
    /// the current time unchanged.
    /// </summary>
    public DateTimeOffset GetDueDate() =>
        DueDateUnit switch
        {
            TaskCalanderUnit.Days => DateTimeOffset.UtcNow.AddDays(DueDateUnitNumber),
            TaskCalanderUnit.Weeks => DateTimeOffset.UtcNow.AddDays(DueDateUnitNumber * 7),
            TaskCalanderUnit.Months => DateTimeOffset.UtcNow.AddMonths(DueDateUnitNumber),
            _ => DateTimeOffset.UtcNow
        };
}
