/*
 * Record lifecycle states, from Placeholder at 0 through Deleted at 8.
 */
namespace Hrm.Shared.App.Enums;

public enum TableStatus
{
    Placeholder,
    Draft,
    PendingCreate,
    Created,
    PendingUpdate,
    Updated,
    Synced,
    PendingDelete,
    Deleted
}
