namespace Hrm.Shared.TimeAttendance.Enums
{
    /// <summary>
    /// Represents the different states a sickness record goes through during its lifecycle.
    /// </summary>
    public enum SicknessStatus
    {
        /// <summary>
        /// The worker is currently sick and unable to work.
        /// </summary>
        Sick,

        /// <summary>
        /// The worker has recovered from the sickness and has returned to work on a limited basis.
        /// </summary>
        Partial,

        /// <summary>
        /// The worker has fully recovered from the sickness.
        /// No further updates or modifications to the sickness record are allowed.
        /// </summary>
        Recovered,

        /// <summary>
        /// The sickness record has been reopened to allow new updates if additional information emerges.
        /// </summary>
        Reopen
    }
}
