using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Request.Tables
{
    /// <summary>
    /// Enum representing the filtering options for position picklist.
    /// </summary>
    public enum PositionPickListFilter
    {
        /// <summary>
        /// Indicates that the picklist should display all available positions.
        /// </summary>
        [Display(Description = "All positions")]
        AllPositions = 0,

        /// <summary>
        /// Indicates that the picklist should display all open positions.
        /// </summary>
        [Display(Description = "All open positions")]
        AllOpenPositions = 1,

        /// <summary>
        /// Indicates that the picklist should display positions of the logged-in worker's team.
        /// </summary>
        [Display(Description = "My team positions")]
        MyTeamPositions = 2,

        /// <summary>
        /// Indicates that the picklist should display open positions within the logged-in worker's team.
        /// </summary>
        [Display(Description = "My team open positions")]
        MyTeamOpenPositions = 3,

        /// <summary>
        /// Indicates that the picklist should display only positions assigned to the logged-in worker.
        /// </summary>
        [Display(Description = "My positions")]
        MyPositions = 4
    }
}
