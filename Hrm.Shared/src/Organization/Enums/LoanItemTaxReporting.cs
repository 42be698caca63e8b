/*
 * Tax reporting treatment for a loan item (none, tax liability or declared liable), each with a
 * DataverseEnum number and Display text.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Enums;

public enum LoanItemTaxReporting
{
    [DataverseEnum(200000000)]
    [Display(Description = "None")]
    None,

    [DataverseEnum(200000001)]
    [Display(Description = "Tax liability")]
    TaxLiability,

    [DataverseEnum(200000002)]
    [Display(Description = "Declared liable")]
    DeclaredLiable,
}
