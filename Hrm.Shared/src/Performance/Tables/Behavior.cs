/*
 * Defines a uniquely named behavior, its links to behavior groups through a relation record, and a
 * nested list of positive indicators.
 */
using System;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Hrm.Shared.Performance.Tables;

/// <summary>
/// The unique index on Name rejects a second behavior with the same name.
/// </summary>
[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record Behavior : BaseTable
{
    [Required]
    [MaxLength(60)]
    public required string Name { get; set; }

    [MaxLength(500)]
    public string? Description { get; set; }

    public virtual required List<BehaviorGroupBehaviorRel> BehaviorGroupBehaviorRels { get; set; }
    
    /// <summary>
    /// Starts as an empty list, so it is never null on a new instance.
    /// </summary>
    [JsonColumn]
    public List<PositiveIndicator> PositiveIndicators { get; set; } = [];
}

public class PositiveIndicator
{
    [Required]
    [MaxLength(60)]
    public required string Name { get; set; }

    [MaxLength(300)]
    public string? Description { get; set; }
}
