/*
 * Holds a position's Guid Id next to a separate string PositionId, plus description and display
 * name.
 */
using System;

namespace Hrm.Shared.Organization.Models
{
    public record PositionLookup
    {
        public Guid Id { get; set; }
        public string? PositionId { get; set; }
        public string? Description { get; set; }
        public string? DisplayName { get; set; }
    }
}
