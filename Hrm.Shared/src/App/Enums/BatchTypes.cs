namespace Hrm.Shared.App.Enums;

/// <summary>
/// What a scheduled batch does; its parameters are in BatchSchedulerSettings.
/// </summary>
public enum BatchTypes
{
    Cleanup
}
