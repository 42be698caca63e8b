/*
 * Lookup entry for a workflow, pairing a Guid id with a name and description.
 */
using System;

namespace Hrm.Shared.App.Models
{
    public record WorkflowLookup
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
