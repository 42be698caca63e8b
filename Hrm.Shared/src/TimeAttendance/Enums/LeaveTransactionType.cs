using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.TimeAttendance.Enums
{
    /// <summary>
    /// Represents the types of transactions that can occur in a leave transaction.
    /// </summary>
    public enum LeaveTransactionType
    {
        /// <summary>
        /// Represents a transaction type for accrual of leave.
        /// </summary>
        [DataverseEnum(200_000_000)]
        [Display(Description = "Accrual")]
        Accrual = 0,

        /// <summary>
        /// Represents a transaction type for leave request.
        /// </summary>
        [DataverseEnum(200_000_001)]
        [Display(Description = "Request")]
        Request = 1,

        /// <summary>
        /// Represents a transaction type for a one-time balance adjustment.
        /// </summary>
        [DataverseEnum(200_000_002)]
        [Display(Description = "Balance adjustment")]
        BalanceAdjustment = 2,

        /// <summary>
        /// Represents a transaction type for a one-time grant.
        /// </summary>
        [DataverseEnum(200_000_003)]
        [Display(Description = "Grant")]
        Grant = 3,

        /// <summary>
        /// Represents a transaction type for a carry-forward adjustment.
        /// </summary>
        [DataverseEnum(200_000_004)]
        [Display(Description = "Carry-forward adjustment")]
        CarryForwardAdjustment = 4,

        /// <summary>
        /// Represents a transaction type for an accrual suspension adjustment.
        /// </summary>
        [DataverseEnum(200_000_005)]
        [Display(Description = "Accrual suspension adjustment")]
        AccrualSuspensionAdjustment = 5,

        /// <summary>
        /// Represents a transaction type for a carry-forward transfer.
        /// </summary>
        [DataverseEnum(200_000_006)]
        [Display(Description = "Carry-forward transfer")]
        CarryForwardTransfer = 6,

        /// <summary>
        /// Represents a transaction type for a balance expiration adjustment.
        /// </summary>
        [DataverseEnum(200_000_007)]
        [Display(Description = "Balance expiration adjustment")]
        BalanceExpirationAdjustment = 7,

        /// <summary>
        /// Represents a transaction type for a leave of absence request.
        /// </summary>
        [DataverseEnum(200_000_008)]
        [Display(Description = "Leave of absence request")]
        LeaveOfAbsenceRequest = 8,

        /// <summary>
        /// Represents a transaction type for a buy request.
        /// </summary>
        [DataverseEnum(200_000_009)]
        [Display(Description = "Buy request")]
        BuyRequest = 9,

        /// <summary>
        /// Represents a transaction type for a sell request.
        /// </summary>
        [DataverseEnum(200_000_010)]
        [Display(Description = "Sell request")]
        SellRequest = 10,
    }
}
