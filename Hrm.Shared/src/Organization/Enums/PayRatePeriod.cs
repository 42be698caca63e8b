/*
 * Periods a pay rate can be expressed in, tagged with DataverseEnum numbers. Annual is value 0 and
 * so the default.
 */
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Organization.Enums;

public enum PayRatePeriod
{
    [DataverseEnum(200000000)]
    Annual,
    /// <summary>
    /// Multi-part names take labels from EnumLabel keys; Annual, Hourly and Weekly have none.
    /// </summary>
    [DataverseEnum(200000001)]
    [EnumLabel("PayRatePeriod-BiWeekly")]
    BiWeekly,
    [DataverseEnum(200000002)]
    Hourly,
    [DataverseEnum(200000003)]
    [EnumLabel("PayRatePeriod-Monthly12")]
    Monthly12,
    [DataverseEnum(200000004)]
    [EnumLabel("PayRatePeriod-Monthly13")]
    Monthly13,
    [DataverseEnum(200000005)]
    [EnumLabel("PayRatePeriod-SemiMonthly")]
    SemiMonthly,
    [DataverseEnum(200000006)]
    Weekly,
}
