/*
 * Describes one action toward a goal, with an optional due date and a completion flag kept
 * alongside optional completion details.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Hrm.Shared.Performance.Tables;

public class GoalActivity
{
    public Guid ActivityId { get; set; }

    [Required]
    [MaxLength(100)]
    public string Name { get; set; }

    [Required]
    [MaxLength(300)]
    public string Description { get; set; }

    public DateTimeOffset? DueDate { get; set; }

    public bool IsCompleted { get; set; }

    public GoalActivityCompleted? Completed { get; set; }
}
