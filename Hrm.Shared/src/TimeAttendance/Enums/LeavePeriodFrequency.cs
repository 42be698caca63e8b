namespace Hrm.Shared.TimeAttendance.Enums
{
    /// <summary>
    /// Enum representing frequencies used for period dates and leave plan period categories.
    /// </summary>
    public enum LeavePeriodFrequency
    {
        /// <summary>
        /// Members run from shortest to longest period, so their numeric order follows length.
        /// </summary>
        Daily = 0,
        Weekly = 1,
        BiWeekly = 2,
        FourWeekly = 3,
        Monthly = 4,
        Quarterly = 5,
        SemiAnnually = 6,
        Annually = 7
    }
}
