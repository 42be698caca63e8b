/*
 * Name affix kinds, personal prefix or suffix, valued 0 and 1 and tagged with DataverseEnum
 * 200000000 and 200000001.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.Organization.Enums;

public enum AffixType
{
    [DataverseEnum(200000000), Display(Description = "Personal prefix")]
    PersonalPrefix,

    [DataverseEnum(200000001), Display(Description = "Personal suffix")]
    PersonalSuffix
}
