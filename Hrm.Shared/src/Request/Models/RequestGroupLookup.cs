/*
 * Lookup record for a request group, holding its id, name, optional description and the request
 * types it contains.
 */
namespace Hrm.Shared.Request.Models;

public record RequestGroupLookup
{
    public Guid Id { get; set; }

    public string Name { get; set; } = default!;

    public string? Description { get; set; }

    public List<RequestTypeLookup> RequestTypes { get; set; } = default!;
}
