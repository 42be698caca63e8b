/*
 * Worker categories, Employee or Contractor, each tagged with a DataverseEnum number.
 */
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Organization.Enums;

public enum WorkerType
{
    [DataverseEnum(200000000)]
    Employee,
    [DataverseEnum(200000001)]
    Contractor
}
