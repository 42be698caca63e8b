using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Request.Tables
{
    /// <summary>
    /// Defines timezone options for integration date operations, including:
    /// - Retrieving current time or day boundaries in UTC
    /// - Retrieving current time or day boundaries based on the company's timezone
    /// These options help standardize time-related integration operations.
    /// </summary>
    public enum IntigrationTimezone
    {
        /// <summary>
        /// These options use Display Name rather than Description, so readers of Description get
        /// nothing here.
        /// </summary>
        [Display(Name = "Current time in UTC")]
        CurrentTimeUTC = 0,

        [Display(Name = "Begin day UTC")]
        BeginDayUTC = 1,

        [Display(Name = "End day UTC")]
        EndDayUTC = 2,

        /// <summary>
        /// The company-time options mirror the UTC ones, offset by three.
        /// </summary>
        [Display(Name = "Current time in company")]
        CurrentTimeCompany = 3,

        [Display(Name = "Begin day company")]
        BeginDayCompany = 4,

        [Display(Name = "End day company")]
        EndDayCompany = 5,

        /// <summary>
        /// None comes last as 6, not 0, so a default value means current UTC time.
        /// </summary>
        None = 6
    }
}
