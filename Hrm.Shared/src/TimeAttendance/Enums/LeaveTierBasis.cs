using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.TimeAttendance.Enums
{
    /// <summary>
    /// Represents the types of date bases that can be used to determine tier eligibility.
    /// </summary>
    /// <remarks>
    /// This enum defines the basis for calculating leave entitlements or other HR-related 
    /// eligibility criteria. It allows specifying the method for evaluating a worker's 
    /// tenure or service length to determine eligibility for certain benefits or leave.
    /// </remarks>
    public enum LeaveTierBasis
    {
        /// <summary>
        /// Represents a leave tier basis using a custom date for eligibility calculationss.
        /// </summary>
        [DataverseEnum(200_000_000)]
        [Display(Description = "Custom date")]
        CustomDate = 0,

        /// <summary>
        /// Represents a leave tier basis using the worker's adjusted start date for eligibility calculations.
        /// </summary>
        [DataverseEnum(200_000_001)]
        [Display(Description = "Adjusted start date")]
        AdjustedWorkerStartDate = 1,

        /// <summary>
        /// Represents a leave tier basis using the worker's anniversary date for eligibility calculations.
        /// </summary>
        [DataverseEnum(200_000_002)]
        [Display(Description = "Anniversary date")]
        AnniversaryDate = 2,

        /// <summary>
        /// Represents a leave tier basis using the worker's employment start date for eligibility calculations.
        /// </summary>
        [DataverseEnum(200_000_003)]
        [Display(Description = "Employment start date")]
        EmploymentStartDate = 3,

        /// <summary>
        /// Represents a leave tier basis using the worker's original hire date for eligibility calculations.
        /// </summary>
        [DataverseEnum(200_000_004)]
        [Display(Description = "Original hire date")]
        OriginalHireDate = 4,

        /// <summary>
        /// Represents a leave tier basis using the total hours worked by the worker to determine tier eligibility.
        /// </summary>
        [DataverseEnum(200_000_005)]
        [Display(Description = "Hours worked")]
        HoursWorked = 5,

        /// <summary>
        /// Represents a leave tier basis using the worker's seniority date for eligibility calculations.
        /// </summary>
        [DataverseEnum(200_000_006)]
        [Display(Description = "Seniority date")]
        SeniorityDate = 6,
    }
}
