/*
 * Translates between Radzen's notification severity and the app's own NotificationSeverity, and
 * builds Notification records. The four NewNotificationObject overloads all end in the last one.
 * Radzen severities are first converted with ToHrm, and overloads without a user id pass default,
 * which is Guid.Empty.
 */
using System;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;

namespace Hrm.Client.Extensions;

public static class NotificationExtensions
{
    /// <summary>
    /// Values outside the four known severities fall back to Error in both directions, so the
    /// mapping never throws.
    /// </summary>
    public static NotificationSeverity ToHrm(this global::Radzen.NotificationSeverity notificationSeverity)
        => notificationSeverity switch
        {
            global::Radzen.NotificationSeverity.Info    => NotificationSeverity.Info,
            global::Radzen.NotificationSeverity.Success => NotificationSeverity.Success,
            global::Radzen.NotificationSeverity.Warning => NotificationSeverity.Warning,
            global::Radzen.NotificationSeverity.Error   => NotificationSeverity.Error,
            _                                           => NotificationSeverity.Error
        };

    public static global::Radzen.NotificationSeverity ToRadzen(this NotificationSeverity notificationSeverity)
        => notificationSeverity switch
        {
            NotificationSeverity.Info    => global::Radzen.NotificationSeverity.Info,
            NotificationSeverity.Success => global::Radzen.NotificationSeverity.Success,
            NotificationSeverity.Warning => global::Radzen.NotificationSeverity.Warning,
            NotificationSeverity.Error   => global::Radzen.NotificationSeverity.Error,
            _                            => global::Radzen.NotificationSeverity.Error
        };

    public static Notification NewNotificationObject(this Radzen.NotificationSeverity notificationSeverity, string title, string message, NotificationType notificationType, string url, Guid? refId, string refEntity)
        => NewNotificationObject(notificationSeverity: ToHrm(notificationSeverity), default, title, message, notificationType, url, refId, refEntity);

    public static Notification NewNotificationObject(this Radzen.NotificationSeverity notificationSeverity, Guid userId, string title, string message, NotificationType notificationType, string url, Guid? refId, string refEntity)
        => NewNotificationObject(notificationSeverity: ToHrm(notificationSeverity), userId: userId, title: title, message, notificationType, url, refId, refEntity);

    public static Notification NewNotificationObject(this NotificationSeverity notificationSeverity, string title, string message, NotificationType notificationType, string url, Guid? refId, string refEntity)
        => NewNotificationObject(notificationSeverity, default, title, message, notificationType, url, refId, refEntity);

    /// <summary>
    /// Builds the record with a UTC creation time. The message, url and reference go into
    /// NotificationData whole, and only the title is shortened.
    /// </summary>
    public static Notification NewNotificationObject(this NotificationSeverity notificationSeverity, Guid userId, string title, string message, NotificationType notificationType, string url, Guid? refId, string refEntity)
    {
        // A null or empty message is replaced by the title, so the notification data still has
        // text when only a title is given.
        message = string.IsNullOrEmpty(message) ? title : message;
        return new Notification()
        {
            CreatedDateTime      = DateTime.UtcNow,
            UserId               = userId,
            Title                = title.Length > 60 ? title[..60] + "..." : title,
            NotificationSeverity = notificationSeverity,
            NotificationType     = notificationType,
            NotificationData     = new NotificationData(message, url, refId, refEntity)
        };
    }
}
