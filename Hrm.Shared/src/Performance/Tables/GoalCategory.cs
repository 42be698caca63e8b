/*
 * Defines a goal category row with a required Name of up to 60 characters, which a unique database
 * index keeps distinct, and an optional description. The remaining booleans are independent flags
 * stored per category.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Tables;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Performance.Tables;

[ODataTable("GoalCategories")]
[Index(nameof(Name), IsUnique = true)]
public record GoalCategory : BaseTable
{
    [Required]
    [MaxLength(60)]
    public string Name { get; set; } 
    [MaxLength(256)]
    public string Description { get; set; }
    /// <summary>
    /// The RecordStatus flag is labelled Active instead of using its property name.
    /// </summary>
    [Label("Active")]
    public bool RecordStatus { get; set; }
    public bool CanEmployeeDelete { get; set; }
    public bool CanEmployeeComplete { get; set; }
    public bool CanManagerDelete { get; set; }
    public bool EnablePercentageComplete { get; set; }
    public bool EnableMeasurements { get; set; }
}
