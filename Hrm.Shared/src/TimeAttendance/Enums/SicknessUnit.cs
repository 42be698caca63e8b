namespace Hrm.Shared.TimeAttendance.Enums
{
    /// <summary>
    /// Represents the unit of measurement for sickness records.
    /// </summary>
    /// <remarks>
    /// This enum is used to specify whether sickness is measured in days or weeks.
    /// </remarks>
    public enum SicknessUnit
    {
        /// <summary>
        /// With no explicit values, Days is 0 and is the default unit.
        /// </summary>
        Days,
        Weeks
    }
}
