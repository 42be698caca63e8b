/*
 * Number sequence segment kind, with explicit values 0 and 1 and identical Display Name and
 * Description.
 */
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Enums;

public enum NumberSequenceSegmentType
{
    [Display(Name = "Alphanumeric", Description = "Alphanumeric")]
    Alphanumeric = 0,
    [Display(Name = "Constant", Description = "Constant")]
    Constant = 1
}
