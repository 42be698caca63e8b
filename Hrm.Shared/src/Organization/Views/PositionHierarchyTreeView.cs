/*
 * Recursive node for an org chart. Each node holds a position, the names and contact details of
 * its optional worker, and further nodes of the same type.
 */
using System;
using System.Collections.Generic;

namespace Hrm.Shared.Organization.Views;

/// <summary>
/// Org-chart tree node with nested children.
/// </summary>
public record PositionHierarchyTreeView

{
    public Guid Id { get; set; }

    public String? PositionId { get; set; }

    public String? PositionDescription { get; set; }

    public Guid? WorkerId { get; set; }

    public String? FirstName { get; set; }

    public String? LastName { get; set; }

    public String? WorkerName { get; set; }

    public String? WorkerImage { get; set; }

    public String? Email { get; set; }

    public String? PersonnelNumber { get; set; }

    public String? PhoneNumber { get; set; }

    /// <summary>
    /// HasTeam is set separately from Child and does not depend on whether Child is filled.
    /// </summary>
    public bool HasTeam { get; set; }

    /// <summary>
    /// Nullable, so a leaf node may hold null instead of an empty list.
    /// </summary>
    public List<PositionHierarchyTreeView>? Child { get; set; }
}
