/*
 * Describes a performance review template stored through Entity Framework Core. Each template has
 * a unique name and a required workflow, and may point at separate rating models for behavior,
 * goal and sign-off scoring. Tabs and per-role settings are kept as lists marked as JSON columns,
 * and every tab carries its own behavior, sign-off and goal settings.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Performance.Enums;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Hrm.Shared.Performance.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record PerformanceReviewTemplate : BaseTable
{
    [Required]
    [MaxLength(30)]
    public string Name { get; set; }

    [MaxLength(256)]
    public string Description { get; set; }

    public bool AllowSeenByEmployee { get; set; }

    public bool AllowCreateByEmployee { get; set; }

    [ForeignKey(nameof(Workflow))]
    public Guid WorkflowId { get; set; }

    /// <summary>
    /// Restrict blocks deleting a workflow while any template still references it.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Workflow Workflow { get; set; }

    [Label("Active")]
    public bool IsActive { get; set; } = true;

    /// <summary>
    /// This key is nullable, so a template can leave out a behavior rating model; the goal and
    /// sign-off keys work the same way.
    /// </summary>
    [ForeignKey(nameof(BehaviorRatingModel))]
    public Guid? BehaviorRatingModelId { get; set; }

    [DeleteBehavior(DeleteBehavior.Restrict)]
    [Label("RatingModel")]
    public virtual RatingModel BehaviorRatingModel { get; set; }

    [ForeignKey(nameof(GoalRatingModel))]
    public Guid? GoalRatingModelId { get; set; }

    [DeleteBehavior(DeleteBehavior.Restrict)]
    [Label("RatingModel")]
    public virtual RatingModel GoalRatingModel { get; set; }

    [ForeignKey(nameof(SignOffRatingModel))]
    public Guid? SignOffRatingModelId { get; set; }

    [DeleteBehavior(DeleteBehavior.Restrict)]
    [Label("RatingModel")]
    public virtual RatingModel SignOffRatingModel { get; set; }

    [JsonColumn]
    public List<PerformanceReviewTab> TemplateTabs { get; set; } = new();

    [JsonColumn]
    [JsonColumnIndex(nameof(PerformanceRoleSetting.RoleId))]
    public List<PerformanceRoleSetting> RoleSettings { get; set; } = new();
}

public record PerformanceReviewTab
{
    /// <summary>
    /// Tab picks the kind of tab, yet all three setting objects are created for every tab whatever
    /// its kind.
    /// </summary>
    public PerformanceReviewTabType Tab { get; set; }

    [Required]
    [MaxLength(50)]
    public string Label { get; set; }

    public BehaviorTabSetting BehaviorTabSetting { get; set; } = new();
    public SignOffTabSetting SignOffTabSetting { get; set; } = new();
    public GoalTabSetting GoalTabSetting { get; set; } = new();

    [Label("Active")]
    public bool IsActive { get; set; } = true;
}

/// <summary>
/// An owned type has no key of its own and is stored as part of its owner.
/// </summary>
[Owned]
public record BehaviorTabSetting
{
    /// <summary>
    /// This defaults to true, so a new behavior setting shows the positive indicator unless it is
    /// turned off.
    /// </summary>
    public bool ShowPositiveIndicator { get; set; } = true;
    public bool SelfAssessment { get; set; }
}

[Owned]
public record SignOffTabSetting
{
    public bool ShowPreviousRating { get; set; }
    public bool ShowSecondRating { get; set; }
}

[Owned]
public record GoalTabSetting
{
    public bool SelfAssessment { get; set; }
}
