/*
 * Notification categories valued 0 to 2, with Personal as the default.
 */
namespace Hrm.Shared.App.Enums;

public enum NotificationType
{
    Personal,
    System,
    Info
}
