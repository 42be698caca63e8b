/*
 * Ways of delivery; SystemNotification, being zero, is the default value.
 */
namespace Hrm.Shared.App.Enums;

public enum DeliveryMethod
{
    SystemNotification,
    Email
}
