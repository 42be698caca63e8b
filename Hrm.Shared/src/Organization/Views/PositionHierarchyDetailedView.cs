/*
 * Record for one reporting link in a position hierarchy: the hierarchy type, the position, its
 * parent position and worker, and the period the link holds. The type and parent ids and both
 * dates are not nullable, so when unset they take default values rather than null.
 */
using System;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Views;
using Hrm.Shared.Organization.Tables;

namespace Hrm.Shared.Organization.Views;

/// <summary>
/// Projection over <see cref="PositionHierarchy"/> with hierarchy type and worker names.
/// </summary>
[ODataView(typeof(PositionHierarchy))]

public record PositionHierarchyDetailedView : BaseView
{
    public Guid PositionHierarchyTypeId { get; set; }

    [Label("HierarchyName")]
    public String? PositionHierarchyTypeName { get; set; }

    [Label("ReportsToPosition")]
    public String? PositionId { get; set; }

    public Guid ParentPositionId { get; set; }

    public String? WorkerName { get; set; }

    public String? PersonnelNumber { get; set; }

    [Label("Effective")]
    public DateTimeOffset ValidFrom { get; set; }

    [Label("Expiration")]
    public DateTimeOffset ValidTo { get; set; }
}
