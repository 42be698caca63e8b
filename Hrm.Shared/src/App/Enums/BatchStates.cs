/*
 * A batch's state; Waiting, being zero, is the default value.
 */
namespace Hrm.Shared.App.Enums;

public enum BatchStates
{
    Waiting,
    Executing,
    Ended,
    Error
}
