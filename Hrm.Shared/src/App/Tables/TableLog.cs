/*
 * Describes one audit row recording a New, Update or Delete activity on a row of a named table,
 * identified by ReferenceId, with who made it, when, which fields changed and the data before and
 * after as strings. It stands alone, not derived from BaseTable, so its PrintMembers starts the
 * record text itself and is virtual rather than an override.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Text;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;

/// <summary>
/// The non-unique index leads with TableName then TimeStamp, so lookups by table and time range can
/// use it.
/// </summary>
[Index(nameof(TableName), nameof(TimeStamp), nameof(ReferenceId))]
public record TableLog
{
    [Key]
    [DefaultValue("newid()")]
    public Guid Id { get; set; }

    [Required]
    [MaxLength(256)]
    public string? TableName { get; set; }

    [DefaultValue("GETUTCDATE()")]
    public DateTimeOffset? TimeStamp { get; set; }

    public Guid ReferenceId { get; set; }

    [MaxLength(256)]
    public string? UserName { get; set; }

    public enum ActivityType
    {
        New,
        Update,
        Delete
    }

    public ActivityType Activity { get; set; }

    public string[]? ModifiedFields { get; set; }
    public string? Data { get; set; }
    public string? OriginalData { get; set; }

    protected virtual bool PrintMembers(StringBuilder builder)
    {
        // Throws InsufficientExecutionStackException instead of overflowing the stack if nested
        // printing runs too deep.
        RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append($"{nameof(Id)} = ");
        builder.Append(Id.ToString());
        builder.Append($", {nameof(TableName)} = ");
        builder.Append(TableName);
        builder.Append($", {nameof(TimeStamp)} = ");
        builder.Append(TimeStamp.ToString());
        builder.Append($", {nameof(ReferenceId)} = ");
        builder.Append(ReferenceId.ToString());
        builder.Append($", {nameof(UserName)} = ");
        builder.Append(UserName);
        builder.Append($", {nameof(Activity)} = ");
        builder.Append(Activity.ToString());
        builder.Append($", {nameof(ModifiedFields)} = ");
        builder.Append(ModifiedFields);
        builder.Append($", {nameof(Data)} = ");
        builder.Append(Data);
        builder.Append($", {nameof(OriginalData)} = ");
        builder.Append(OriginalData);
        return true;
    }
}
