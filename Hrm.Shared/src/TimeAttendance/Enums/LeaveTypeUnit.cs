namespace Hrm.Shared.TimeAttendance.Enums
{
    /// <summary>
    /// Represents the unit of measurement for leave types.
    /// </summary>
    /// <remarks>
    /// This enum is used to specify whether leave is measured in days or hours.
    /// </remarks>
    public enum LeaveTypeUnit
    {
        /// <summary>
        /// Days is 0, so leave is measured in days by default.
        /// </summary>
        Days = 0,
        Hours = 1
    }
}
