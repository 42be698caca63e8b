using System;
using System.Collections.Generic;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Performance.Tables;

/// <summary>
/// Represents a named group of behaviors.
/// </summary>
[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record BehaviorGroup : BaseTable
{
    /// <summary>
    /// A short, descriptive name for the behavior group.
    /// </summary>
    [Required]
    [MaxLength(60)]
    public required string Name { get; set; }

    /// <summary>
    /// A more detailed description of the behavior group.
    /// </summary>
    [MaxLength(255)]
    public string? Description { get; set; }

    /// <summary>
    /// Navigation: Links to the behaviors in this group.
    /// </summary>
    [Label("Behavior")]
    public virtual required List<BehaviorGroupBehaviorRel> BehaviorGroupBehaviorRels { get; set; }
}
