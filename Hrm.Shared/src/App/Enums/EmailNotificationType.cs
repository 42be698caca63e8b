namespace Hrm.Shared.App.Enums;

/// <summary>
/// What triggers a notification: a date field of the source.
/// </summary>
public enum EmailNotificationType
{
    Date
}
