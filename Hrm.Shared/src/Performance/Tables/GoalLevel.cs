/*
 * Defines a goal level row: a required Name of at most 25 characters, kept distinct by a unique
 * index, and an optional description of up to 350 characters.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Tables;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Performance.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record GoalLevel : BaseTable
{
    [Required]
    [MaxLength(25)]
    public string Name { get; set; } 
    [MaxLength(350)]
    public string Description { get; set; }
}
