/*
 * Describes one menu entry, which can nest further entries through Children to form a tree.
 */
using System;
using System.Collections.Generic;

namespace Hrm.Shared.App.Models;
public record MenuItem
{
    public string Badge { get; set; } = null!;
    public string Name { get; set; } = null!;
    public string Icon { get; set; } = null!;
    public string Path { get; set; } = null!;
    public string Title { get; set; } = null!;
    public string WikiPage { get; set; } = null!;
    public bool Expanded { get; set; }
    public bool CounterEnabled { get; set; }
    /// <summary>
    /// MenuAreas starts as an empty collection, while Children and Tags may be null.
    /// </summary>
    public IEnumerable<string> MenuAreas { get; set; } = [];
    public bool ShowUnauthorized { get; set; }
    public bool IncludeInDepthSearch { get; set; }
    /// <summary>
    /// Record equality compares these sequences by reference, so two items with equal but separate
    /// child lists are not equal.
    /// </summary>
    public IEnumerable<MenuItem>? Children { get; set; }
    public IEnumerable<string>? Tags { get; set; }
    public Type? TableType { get; set; }
}
