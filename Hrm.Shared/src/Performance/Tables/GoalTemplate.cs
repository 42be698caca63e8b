/*
 * Defines a reusable goal template that refers to one GoalCategory and one GoalLevel by their ids.
 * It keeps attachments, activities and measurements as lists marked JsonColumn, each starting
 * empty on a new instance.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.Organization.Tables;

namespace Hrm.Shared.Performance.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record GoalTemplate : BaseTable
{
    /// <summary>
    /// The C# required modifier makes object initializers set Name. The unique index rejects a
    /// second template with the same name.
    /// </summary>
    [Required]
    [MaxLength(80)]
    public required string Name { get; set; }
    [MaxLength(1000)]
    public string Description { get; set; }
    public Guid GoalCategoryId { get; set; }
    /// <summary>
    /// Because of ClientSetNull, deleting a category does not cascade to its templates in the
    /// database.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.ClientSetNull)]
    public virtual GoalCategory GoalCategory { get; set; }

    public Guid GoalLevelId { get; set; }
    [DeleteBehavior(DeleteBehavior.ClientSetNull)]
    public virtual GoalLevel GoalLevel { get; set; }

    [JsonColumn]
    public List<GoalTemplateAttachment> Attachments { get; set; } = [];

    [JsonColumn]
    [Label("Activities")]
    public List<GoalTemplateActivity> GoalTemplateActivities { get; set; } = [];

    [JsonColumn]
    [Label("Measurements")]
    public List<GoalTemplateMeasurement> GoalTemplateMeasurements { get; set; } = [];
}
