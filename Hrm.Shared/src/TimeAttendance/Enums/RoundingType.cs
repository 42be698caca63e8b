namespace Hrm.Shared.TimeAttendance.Enums
{
    /// <summary>
    /// Enum representing the different types of rounding options available for calculations.
    /// </summary>
    public enum RoundingType
    {
        None = 0,       // No rounding should be applied
        Up = 1,         // Round up (e.g., 1.1 -> 2, 2.4 -> 3)
        Down = 2,       // Round down (e.g., 1.5 -> 1, 2.9 -> 2)
        /// <summary>
        /// Bands appear to be minutes within an hour; an exact 5 falls in two bands as written.
        /// </summary>
        Midpoint = 3    // Round to midpoint: 1 (0-5), 2 (5-15), 3 (15-25), 4 (25-35), 5 (35-45), 6 (45-55), 7 (55-59)
    }
}
