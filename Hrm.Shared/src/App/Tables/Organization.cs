/*
 * Organization settings in Parameter's OrganizationParams JSON column: two optional ids and a
 * years-of-service type.
 */
using System;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;

namespace Hrm.Shared.App.Tables;

public class Organization
{
    [Label("DisplayAs")]
    public Guid? DefaultNameSequenceId { get; set; }
    public Guid? PositionHierarchyTypeId { get; set; }
    public YearsOfServiceType YearsOfService { get; set; }
}
