/*
 * Status choices for filtering a worker view: active, pending or exited.
 */
namespace Hrm.Shared.Organization.Enums;

public enum WorkerViewStatusFilter
{
    Active,
    Pending,
    Exited
}
