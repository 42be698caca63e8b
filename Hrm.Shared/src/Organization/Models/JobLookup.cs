/*
 * Holds a job's Id with its name and description, either of which may be null.
 */
using System;

namespace Hrm.Shared.Organization.Models
{
    public record JobLookup
    {
        public Guid Id { get; set; }
        public string? Name { get; set; }
        public string? Description { get; set; }
    }
}
