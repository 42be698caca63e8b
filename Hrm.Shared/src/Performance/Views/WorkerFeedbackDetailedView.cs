using System;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Views;
using Hrm.Shared.Performance.Tables;

namespace Hrm.Shared.Performance.Views;

/// <summary>
/// Represents a detailed view of worker feedback, including identifiers, metadata, and comments.
/// </summary>
[ODataView(typeof(WorkerFeedback))]
public record WorkerFeedbackDetailedView : BaseView
{
    public Guid CreatedForWorkerId { get; set; }

    /// <summary>
    /// Nullable, unlike CreatedForWorkerId, so a feedback row may have no giving worker; CreatedBy
    /// is nullable to match.
    /// </summary>
    public Guid? CreatedByWorkerId { get; set; }
    
    public required string CreatedFor { get; set; }

    public string? CreatedBy { get; set; }

    public required string Comment { get; set; }

    public DateTimeOffset LastUpdated { get; set; }
}
