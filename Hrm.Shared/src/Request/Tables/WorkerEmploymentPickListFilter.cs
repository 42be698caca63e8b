using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Request.Tables
{
    /// <summary>
    /// Enum representing the filtering options for worker employment pick list.
    /// </summary>
    public enum WorkerEmploymentPickListFilter
    {
        /// <summary>
        /// Indicates that the picklist should display employments associated with the logged-in worker.
        /// </summary>
        [Display(Description = "My employments")]
        MyEmployments = 0
    }
}
