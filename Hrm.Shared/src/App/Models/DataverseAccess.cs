/*
 * Identifies a principal by type and id, with optional client id and description.
 */
namespace Hrm.Shared.App.Models;

public record DataverseAccess
{
    public PrincipalType PrincipalType { get; set; }
    public Guid PrincipalId { get; set; }
    public Guid? ClientId { get; set; }
    public string? Description { get; set; }
}
