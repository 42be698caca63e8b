/*
 * Bank account kinds, each with a Display Description and a DataverseEnum number equal to
 * 200000000 plus its implicit value.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.Request.Attributes;
using System.ComponentModel.DataAnnotations;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.Organization.Enums;

public enum BankAccountType
{
    [DataverseEnum(200000000), Display(Description = "Checking account")]
    CheckingAccount,

    [DataverseEnum(200000001), Display(Description = "Savings account")]
    SavingsAccount,

    /// <summary>
    /// BankGirot, PlusGirot and Payroll carry CustomFormEnumExclude; CheckingAccount and
    /// SavingsAccount, values 0 and 1, do not.
    /// </summary>
    [DataverseEnum(200000002), Display(Description = "BankGirot account")]
    [CustomFormEnumExclude]
    BankGirot,

    [DataverseEnum(200000003), Display(Description = "PlusGirot account")]
    [CustomFormEnumExclude]
    PlusGirot,

    [DataverseEnum(200000004), Display(Description = "Payroll")]
    [CustomFormEnumExclude]
    Payroll
}
