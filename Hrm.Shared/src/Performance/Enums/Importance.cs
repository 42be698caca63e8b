/*
 * Importance levels from None to Six. Each member's DataverseEnum number is 200000000 plus its
 * implicit value, and every member except None also carries an EnumLabel key.
 */
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Performance.Enums;

public enum Importance
{
    [DataverseEnum(200000000)]
    None,
    [DataverseEnum(200000001),
     EnumLabel("Importance-One")]
    One,
    [DataverseEnum(200000002),
     EnumLabel("Importance-Two")]
    Two,
    [DataverseEnum(200000003),
     EnumLabel("Importance-Three")]
    Three,
    [DataverseEnum(200000004),
     EnumLabel("Importance-Four")]
    Four,
    [DataverseEnum(200000005),
     EnumLabel("Importance-Five")]
    Five,
    [DataverseEnum(200000006),
     EnumLabel("Importance-Six")]
    Six
}
