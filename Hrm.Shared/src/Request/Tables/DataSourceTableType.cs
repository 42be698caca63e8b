using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Request.Tables
{
    /// <summary>
    /// Defines the type of rows in a data source table.
    /// </summary>
    public enum DataSourceTableType
    {
        /// <summary>
        /// New rows are the ones still to be inserted, while Current rows are already saved.
        /// </summary>
        [Display(Description = "New")]
        New = 0, // New rows (to be inserted)

        [Display(Description = "Current")]
        Current = 1 // Existing rows (already saved)
    }
}
