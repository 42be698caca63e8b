/*
 * Flat record shape for a worker's assignment to a position, linked by the ODataView attribute to
 * the PositionWorkerAssignment table under the name "WorkerPositions".
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Views;
using Hrm.Shared.Organization.Tables;

namespace Hrm.Shared.Organization.Views
{
    [ODataView(typeof(PositionWorkerAssignment), "WorkerPositions", null)]
    public record WorkerPositionDetailedView : BaseView
    {
        /// <summary>
        /// Both bounds are nullable, so either end of the assignment period may be missing.
        /// </summary>
        public DateTimeOffset? ValidFrom { get; set; }
        public DateTimeOffset? ValidTo { get; set; }
        public bool Primary { get; set; }
        public string Status { get; set; }
        public string PositionId { get; set; }
        public string Description { get; set; }
    }
}
