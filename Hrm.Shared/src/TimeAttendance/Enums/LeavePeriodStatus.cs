namespace Hrm.Shared.TimeAttendance.Enums
{
    /// <summary>
    /// Enum representing the status of a leave period.
    /// </summary>
    public enum LeavePeriodStatus
    {
        /// <summary>
        /// With no explicit values, Open is 0 and is the default status.
        /// </summary>
        Open,
        Close
    }
}
