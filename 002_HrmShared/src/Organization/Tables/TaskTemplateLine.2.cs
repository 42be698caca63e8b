using Hrm.Shared.App.Attributes;
using Hrm.Shared.Organization.Enums;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Tables;

public record TaskTemplateLine
{
    public Guid LineId { get; set; }

    [Required]
    [MaxLength(60)]
    public string? Name { get; set; }

    [MaxLength(256)]
    public string? Description { get; set; }

    public TaskAssignmentType AssignmentType { get; set; }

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
    /// Measured from UTC now on every call. Weeks are 7 days each (2 gives 14); months add calendar
    /// months, so January 31 plus 1 ends on February's last day. Unknown units give now.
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
