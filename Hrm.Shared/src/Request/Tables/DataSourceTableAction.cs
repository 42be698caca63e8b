using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Request.Tables
{
    /// <summary>
    /// Defines actions available for a data source table in the system.
    /// </summary>
    public enum DataSourceTableAction
    {
        /// <summary>
        /// Each member's numeric value is explicit, so new actions should take new numbers rather
        /// than reorder existing ones.
        /// </summary>
        [Display(Description = "Insert")]
        Insert = 0, // Insert new row

        [Display(Description = "Update")]
        Update = 1, // Update existing row

        [Display(Description = "Delete")]
        Delete = 2, // Delete row

        [Display(Description = "ReadOnly")]
        ReadOnly = 3 // Row is read-only
    }
}
