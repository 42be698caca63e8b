/*
 * Describes one failed record from an import or export: its line number, raw fields, error message
 * and full exception text.
 */
namespace Hrm.Shared.App.Models;
public record ImportExportErrorModel
{
    public int Line { get; set; }
    public string[] Data { get; set; } = null!;
    public string? Error { get; set; }
    public string? FullException { get; set; }
}
