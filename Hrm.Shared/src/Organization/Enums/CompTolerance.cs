/*
 * Tolerance levels whose Display Description repeats each member name and whose DataverseEnum
 * number is 200000000 plus the implicit value, so Soft maps to 200000002.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.Organization.Enums;

public enum CompTolerance
{
    /// <summary>
    /// 0: None
    /// </summary>
    [DataverseEnum(200000000), Display(Description = "None")]
    None,

    /// <summary>
    /// 1: Hard
    /// </summary>
    [DataverseEnum(200000001), Display(Description = "Hard")]
    Hard,

    /// <summary>
    /// 2: Soft
    /// </summary>
    [DataverseEnum(200000002), Display(Description = "Soft")]
    Soft
}
