using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.TimeAttendance.Enums
{
    /// <summary>
    /// Represents the defined periods for which leave is granted or accrued in a leave plan.
    /// </summary>
    /// <remarks>
    /// This enum is used to specify how leave is calculated and allocated within a leave plan. 
    /// It defines the period over which leave accrual, allocation, or usage is evaluated.
    /// </remarks>
    public enum LeavePlanType
    {
        /// <summary>
        /// Represents a leave plan type that has not been specified.
        /// </summary>
        [DataverseEnum(200_000_000)]
        [EnumLabel("LeavePlanType-NotSelected")]
        NotSelected = 0,

        /// <summary>
        /// Represents a leave plan type where leave is granted or accrued on a daily basis.
        /// </summary>
        [DataverseEnum(200_000_001)]
        [EnumLabel("LeavePlanType-Daily")]
        Daily = 1,

        /// <summary>
        /// Represents a leave plan type where leave is granted or accrued on a weekly basis.
        /// </summary>
        [DataverseEnum(200_000_002)]
        [EnumLabel("LeavePlanType-Weekly")]
        Weekly = 2,

        /// <summary>
        /// Represents a leave plan type where leave is granted or accrued every two weeks.
        /// </summary>
        [DataverseEnum(200_000_003)]
        [EnumLabel("LeavePlanType-Biweekly")]
        Biweekly = 3,

        /// <summary>
        /// Represents a leave plan type where leave is granted or accrued twice a month.
        /// </summary>
        [DataverseEnum(200_000_004)]
        [EnumLabel("LeavePlanType-Semimonthly")]
        Semimonthly = 4,

        /// <summary>
        /// Represents a leave plan type where leave is granted or accrued on a monthly basis.
        /// </summary>
        [DataverseEnum(200_000_005)]
        Monthly = 5,

        /// <summary>
        /// Represents a leave plan type where leave is granted or accrued on a quarterly basis.
        /// </summary>
        [DataverseEnum(200_000_006)]
        Quarterly = 6,

        /// <summary>
        /// Represents a leave plan type where leave is granted or accrued on a semi-annual basis (every six months).
        /// </summary>
        [DataverseEnum(200_000_007)]
        [EnumLabel("LeavePlanType-Semiannually")]
        Semiannually = 7,

        /// <summary>
        /// Represents a leave plan type where leave is granted or accrued on an annual basis.
        /// </summary>
        [DataverseEnum(200_000_008)]
        [EnumLabel("LeavePlanType-Annually")]
        Annually = 8,

        /// <summary>
        /// Represents a leave plan type where no leave will be granted or accrued at any cycle.
        /// </summary>
        /// <remarks>
        /// Special
        /// </remarks>
        [DataverseEnum(200_000_009)]
        None = 9
    }
}
