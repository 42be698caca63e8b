/*
 * Number sequence scope, with explicit values 0 and 1 and matching Display Name and Description.
 */
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Enums;

public enum NumberSequenceScopeType
{
    [Display(Name = "Shared", Description = "Shared")]
    Shared = 0,
    [Display(Name = "Legal entity", Description = "Legal entity")]
    LegalEntity = 1
}
