/*
 * Notification severity levels; Error is first, so it is the default 0.
 */
namespace Hrm.Shared.App.Enums;

public enum NotificationSeverity
{
    Error,
    Info,
    Success,
    Warning
}
