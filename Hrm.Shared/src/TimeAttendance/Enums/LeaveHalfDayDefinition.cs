using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.TimeAttendance.Enums
{
    /// <summary>
    /// Represents the types of half-day periods that can be used when defining a leave request in days.
    /// </summary>
    public enum LeaveHalfDayDefinition
    {
        /// <summary>
        /// No half-day restriction (default, full-day leave).
        /// </summary>
        [DataverseEnum(200_000_000)]
        [Display(Description = "None")]
        None = 0,

        /// <summary>
        /// Morning half-day.
        /// </summary>
        [DataverseEnum(200_000_001)]
        [Display(Description = "First half day")]
        FirstHalfDay = 1,

        /// <summary>
        /// Afternoon half-day.
        /// </summary>
        [DataverseEnum(200_000_002)]
        [Display(Description = "Second half day")]
        SecondHalfDay = 2
    }
}
