namespace Hrm.Shared.TimeAttendance.Tables
{ 
    /// <summary>
    /// Represents the types of lines a worktime template can have.
    /// </summary>
    public enum WorkTimeTemplateLineType
    {
        /// <summary>
        /// A general work period.
        /// </summary>
        Work = 0,

        /// <summary>
        /// A defined break period.
        /// </summary>
        Break = 1
    }
}
