namespace Hrm.Shared.App.Models;
/// <summary>
/// Holds a task template's id, its name and an optional description.
/// </summary>
public record TaskTemplateLookup
{
    public Guid Id { get; set; }
    public string Name { get; set; } = null!;
    public string? Description { get; set; }
}
