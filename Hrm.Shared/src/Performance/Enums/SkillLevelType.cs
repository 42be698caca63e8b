/*
 * Skill level kinds, Actual or Target, each with a DataverseEnum number and a Display description.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Performance.Enums;

public enum SkillLevelType
{
    [DataverseEnum(200000000)]
    [Display(Description = "Actual")]
    Actual,
    [DataverseEnum(200000001)]
    [Display(Description = "Target")]
    Target
}
