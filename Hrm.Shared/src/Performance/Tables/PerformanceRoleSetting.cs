/*
 * Holds per-role access settings: a role holds its workflow step settings, and each step holds tab
 * settings with an access type. The nested records are EF Core owned types, stored with their
 * owning role.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.Performance.Enums;

namespace Hrm.Shared.Performance.Tables;

public record PerformanceRoleSetting
{
    public Guid RoleId { get; set; }
    [MaxLength(120)] public string RoleName { get; set; }
    /// <summary>
    /// Starts as an empty list rather than null, so a role with no steps can still be iterated.
    /// </summary>
    [JsonColumnIndex("StepId")] public List<PRWorkflowStepSetting> StepSettings { get; set; } = [];
}

[Owned]
public record PRWorkflowStepSetting
{
    public Guid StepId { get; set; }
    [MaxLength(20)] public string StepName { get; set; }
    [JsonColumnIndex("TabId")] public List<PRTabSetting> TabSettings { get; set; } = [];
}

[Owned]
public record PRTabSetting
{
    public PerformanceReviewTabType TabId { get; set; }
    [MaxLength(50)] public string TabName { get; set; }
    public PRTabAccessType Type { get; set; }
}
