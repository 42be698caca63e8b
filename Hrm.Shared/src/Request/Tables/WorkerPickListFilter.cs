using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Request.Tables
{
    /// <summary>
    /// Enum representing the filtering options for worker picklist.
    /// </summary>
    public enum WorkerPickListFilter
    {
        /// <summary>
        /// Indicates that the picklist should display all available workers.
        /// </summary>
        [Display(Description = "All worker")]
        AllWorkers = 0,

        /// <summary>
        /// Indicates that the picklist should display workers from the team of the logged-in worker.
        /// </summary>
        [Display(Description = "My team workers")]
        MyTeamWorkers = 1,
    }
}
