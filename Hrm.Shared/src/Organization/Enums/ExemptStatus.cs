/*
 * Exemption status with DataverseEnum numbers. Members other than None take a label from an
 * EnumLabel key rather than Display text.
 */
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Organization.Enums;

public enum ExemptStatus
{
    [DataverseEnum(200000000)]
    None,

    [DataverseEnum(200000001)]
    [EnumLabel("ExemptStatus-Exempt")]
    Exempt,

    [DataverseEnum(200000002)]
    [EnumLabel("ExemptStatus-NonExempt")]
    NonExempt,

    [DataverseEnum(200000003)]
    [EnumLabel("ExemptStatus-DoesNotApply")]
    DoesNotApply,
}
