/*
 * Holds who completed a goal activity and when. [Owned] makes EF Core store it inside its owning
 * entity rather than as a keyed table of its own.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Performance.Tables;

[Owned]
public record GoalActivityCompleted
{
    public DateTimeOffset CompletionDate { get; set; }
    [Required]
    [MaxLength(160)]
    [Label("CompletedBy")]
    public string Name { get; set; }
    [Required]
    [MaxLength(25)]
    public string PersonnelNumber { get; set; }
}
