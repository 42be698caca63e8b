using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Request.Tables
{
    /// <summary>
    /// Specifies the number of columns a form field will occupy in a row with a total of 12 columns.
    /// </summary>
    public enum RowColumn
    {
        /// <summary>
        /// Twelve is stored as 0, not 12, so the default value means full width.
        /// </summary>
        [EnumLabel("RowColumn-Twelve")]
        Twelve = 0, // 12 columns (full width)

        /// <summary>
        /// The other members store their column count directly, and each divides 12.
        /// </summary>
        [EnumLabel("RowColumn-Six")]
        Six = 6, // 6 columns (half width)

        [EnumLabel("RowColumn-Four")]
        Four = 4, // 4 columns (one-third width)

        [EnumLabel("RowColumn-Three")]
        Three = 3 // 3 columns (quarter width)
    }
}
