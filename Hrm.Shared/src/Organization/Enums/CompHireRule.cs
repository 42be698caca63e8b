/*
 * Hire rule choices with DataverseEnum numbers; Percent, value 2, is the only member without an
 * EnumLabel key.
 */
using Hrm.Shared.App.Attributes;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.Organization.Enums;

public enum CompHireRule
{
    [DataverseEnum(200000000), EnumLabel("CompHireRule-None")]
    None,

    [DataverseEnum(200000001), EnumLabel("CompHireRule-NoHireRule")]
    NoHireRule,

    [DataverseEnum(200000002)]
    Percent
}
