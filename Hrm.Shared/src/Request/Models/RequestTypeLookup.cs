/*
 * Lookup record for a request type, holding its id, name, optional description, optional short
 * guidance and two boolean flags.
 */
namespace Hrm.Shared.Request.Models;

public record RequestTypeLookup
{
    public Guid Id { get; set; }

    public string Name { get; set; } = default!;

    public string? Description { get; set; }

    public bool DefineWorker { get; set; }

    public string? ShortGuidance { get; set; }

    public bool IsLegalEntity { get; set; }
}
