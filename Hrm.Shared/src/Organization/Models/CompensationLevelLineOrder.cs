/*
 * Holds an Id with a decimal line number; record equality compares both values.
 */
using System;

namespace Hrm.Shared.Organization.Models
{
    public record CompensationLevelLineOrder
    {
        public Guid Id { get; set; }
        public decimal LineNumber { get; set; }
    }
}
