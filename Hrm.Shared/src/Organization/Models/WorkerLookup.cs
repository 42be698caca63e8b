/*
 * Minimal worker reference: a Guid Id with a nullable name and personnel number.
 */
using System;

namespace Hrm.Shared.Organization.Models
{
    public record WorkerLookup
    {
        public Guid Id { get; set; }
        public string? Name { get; set; }
        public string? PersonnelNumber { get; set; }
    }
}
