/*
 * Allowed value choices: all values, numbers and letters, or numbers only. Each DataverseEnum
 * number is 200000000 plus the implicit value; for example, NumbersOnly is 2 and 200000002.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.Organization.Enums;

public enum AllowedValues
{
    [DataverseEnum(200000000), Display(Description = "All values")]
    AllValues,

    [DataverseEnum(200000001), Display(Description = "Numbers and letters")]
    NumbersAndLetters,

    [DataverseEnum(200000002), Display(Description = "Numbers only")]
    NumbersOnly
}
