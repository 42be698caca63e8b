/*
 * Integration log kind: a sync, or an insert, update or delete trigger.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.App.Enums;

public enum IntegrationLogType
{
    Sync,
    InsertTrigger,
    UpdateTrigger,
    DeleteTrigger
}
