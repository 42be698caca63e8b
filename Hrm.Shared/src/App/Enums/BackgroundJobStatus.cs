/*
 * A background job's state; Waiting, being zero, is the default.
 */
namespace Hrm.Shared.App.Enums;

public enum BackgroundJobStatus
{
    Waiting,
    Executing,
    Ended,
    Error
}
