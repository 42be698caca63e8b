/*
 * Manager basis options Worker, Requester and Hierarchy, valued 0 to 2.
 */
namespace Hrm.Shared.App.Enums;

public enum WorkflowManagerBasedOn
{
    Worker,
    Requester,
    Hierarchy
}
