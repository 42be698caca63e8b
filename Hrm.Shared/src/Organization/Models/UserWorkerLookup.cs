/*
 * Pairs a UserId with a WorkerId, plus the user name, worker name and personnel number; record
 * equality compares all five values.
 */
using System;

namespace Hrm.Shared.Organization.Models
{
    public record UserWorkerLookup
    {
        public Guid UserId { get; set; }
        public Guid WorkerId { get; set; }
        public string? UserName { get; set; }
        public string? WorkerName { get; set; }
        public string? PersonnelNumber { get; set; }
    }
}
