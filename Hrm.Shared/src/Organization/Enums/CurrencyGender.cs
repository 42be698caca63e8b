/*
 * Male and female forms, each tagged with a DataverseEnum number; Male is value 0 and so the
 * default.
 */
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Organization.Enums;

public enum CurrencyGender
{
    [DataverseEnum(200000000)]
    Male,
    [DataverseEnum(200000001)]
    Female,
}
