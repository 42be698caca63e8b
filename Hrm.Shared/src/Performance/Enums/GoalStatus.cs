using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Performance.Enums;

/// <summary>
/// The values are set explicitly from 0 to 5, so reordering the members does not change any stored
/// number.
/// </summary>
public enum GoalStatus
{
    Planned = 0,
    [Display(Description = "On track")]
    OnTrack = 1,
    [Display(Description = "Needs improvement")]
    NeedsImprovement = 2,
    Completed = 3,
    Canceled = 4,
    NotStarted = 5
}
