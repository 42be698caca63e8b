/*
 * Step action timing: Start (0) or Completion (1).
 */
namespace Hrm.Shared.App.Enums;

public enum WorkflowStepActionWhen
{
    Start,
    Completion
}
