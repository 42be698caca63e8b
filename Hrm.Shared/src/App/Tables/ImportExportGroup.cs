/*
 * Defines a uniquely named group of tables to import or export, with a file type setting, kept in
 * a JsonColumn-marked Data property. Data is created with each row, but its Settings and Lines
 * stay null until assigned.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;
[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record ImportExportGroup: BaseTable
{
    [Required]
    [MaxLength(120)]
    public string Name { get; set; }
    public bool IsSystemDefault { get; set; }
    [JsonColumn]
    public ImportExportGroupData Data { get; set; } = new();
}

public class ImportExportGroupData
{
    public ImportExportSettings Settings { get; set; }
    public List<ImportExportGroupLine> Lines { get; set; }
}

public class ImportExportSettings
{
    public Enums.ImportExportFileType FileType { get; set; }
}

public class ImportExportGroupLine
{
    public string Table { get; set; }
}
