using System.Text.Json.Serialization;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Request.Attributes;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// A position can have many assignments over time, but only one may start at a given ValidFrom. A
/// second row with the same PositionId and ValidFrom fails on save. An assignment saved with the
/// default dates runs from DateTimeOffset.MinValue to MaxValue, so IsActive is true at any time.
/// IsActive includes both end points.
/// </summary>
[ODataTable]
[Index(nameof(PositionId),nameof(ValidFrom), IsUnique = true)]
[ValidRange(nameof(ValidFrom), nameof(ValidTo), nameof(PositionId))]
[DataverseTable("mserp_hcmpositionworkerassignmentv2entity", "mserp_hcmpositionworkerassignmentv2entities")]

/// <summary>
/// Represents the date-effective assignment of a worker to a position.
/// </summary>
public record PositionWorkerAssignment : BaseTable, IDataverseTable {
    /// <summary>
    /// Left out of import and export. PositionId and ValidFrom are marked as the Dataverse key, so
    /// a row is described by those two values rather than by this ID.
    /// </summary>
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// ID for the Position this assignment is for.
    /// </summary>
    [DataverseMapTable("mserp_positionid", typeof(Position), MissingRelatedRecordBehavior.Create)]
    [DataverseKey]
    [CustomFormLookup(typeof(Position), nameof(Position.PositionId))]
    public Guid PositionId { get; set; }

    /// <summary>
    /// Position this assignment is for.
    /// </summary>
    public virtual Position? Position { get; set; }

    /// <summary>
    /// ID for the Worker this assignment is for.
    /// </summary>
    [DataverseMapTable("mserp_personnelnumber", typeof(Worker), MissingRelatedRecordBehavior.Create)]
    [Editable(false)]
    [CustomFormLookup(typeof(Worker), nameof(Worker.PersonnelNumber), nameof(Worker.Name))]
    public Guid WorkerId { get; set; }

    /// <summary>
    /// Worker this assignment is for.
    /// </summary>
    public virtual Worker? Worker { get; set; }

    /// <summary>
    /// The start of this assignment.
    /// </summary>
    [DataverseMap]
    [DataverseKey]
    [CompareWith(nameof(ValidTo), CompareOperator.LessThan)]
    [Label("AssignmentStart")]
    [Editable(false)]
    public DateTimeOffset ValidFrom { get; set; } = DateTimeOffset.MinValue;

    /// <summary>
    /// The end of this assignment.
    /// </summary>
    [DataverseMap]
    [CompareWith(nameof(ValidFrom), CompareOperator.GreaterThan)]
    [Label("AssignmentEnd")]
    public DateTimeOffset ValidTo { get; set; } = DateTimeOffset.MaxValue;

    /// <summary>
    /// Whether this position is the worker's primary position.
    /// </summary>
    [DataverseMapEnumToBool("mserp_isprimaryposition",200000001,200000000)]
    [Label("MakePrimary")]
    public bool IsPrimary { get; set; }

    /// <summary>
    /// The Reason code of when the worker has joined the position.
    /// </summary>
    [DataverseMapTable("mserp_reasoncodeid",typeof(ReasonCode),MissingRelatedRecordBehavior.Create)]
    [CustomFormLookup(typeof(ReasonCode),nameof(ReasonCode.ReasonCodeId),nameof(ReasonCode.Description))]
    public Guid? ReasonCodeId { get; set; }

    /// <summary>
    /// The Reason code of why the worker has joined the position.
    /// </summary>
    public virtual ReasonCode? ReasonCode { get; set; }

    /// <inheritdoc />
    [JsonIgnore]
    public virtual bool IsActive => ValidFrom <= DateTimeOffset.UtcNow && ValidTo >= DateTimeOffset.UtcNow;
}
