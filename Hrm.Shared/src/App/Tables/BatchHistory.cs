using Hrm.Shared.App.Enums;

namespace Hrm.Shared.App.Tables
{
    /// <summary>
    /// Represents the history of a batch operation, including its status, execution details, and timing information.
    /// </summary>
    /// <remarks>This record encapsulates the metadata associated with a batch operation, such as its unique
    /// identifier, current status, start and end times, and optional details about its execution. It is
    /// designed to be used for tracking and auditing batch operations.</remarks>
    public record BatchHistory
   {
        /// <summary>
        /// Each entry records one run and lives in the scheduler's JSON history column, not a table
        /// of its own.
        /// </summary>
        public Guid BatchHistoryId { get; set; }
        public BatchStates Status { get; set; }
        public DateTimeOffset StartedUtc { get; set; }
        public DateTimeOffset EndedUtc { get; set; }
        /// <summary>
        /// May be null.
        /// </summary>
        public string? RunDetails { get; set; }
    }
}
