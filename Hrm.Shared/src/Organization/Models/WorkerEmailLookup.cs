/*
 * Holds a worker's Id, name, personnel number and email, each text field nullable.
 */
using System;

namespace Hrm.Shared.Organization.Models
{
    public record WorkerEmailLookup
    {
        public Guid Id { get; set; }
        public string? Name { get; set; }
        public string? PersonnelNumber { get; set; }
        public string? Email { get; set; }
    }
}
