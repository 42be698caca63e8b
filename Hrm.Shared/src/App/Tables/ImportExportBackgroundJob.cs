/*
 * Records an import or export background job for one ImportExportGroup. Its outcome goes in a
 * JsonColumn-marked Data property that holds an optional error and per-table counts of processed
 * and failed items.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;
[ODataTable]
[Index(nameof(GroupId), IsUnique = false)]
public record ImportExportBackgroundJob: BackgroundJob
{
    public Guid GroupId { get; set; }
    public ImportExportDirection Direction { get; set; }
    /// <summary>
    /// This is the navigation for the group named by GroupId. Being virtual, EF Core can lazy-load
    /// it when proxies are enabled.
    /// </summary>
    public virtual ImportExportGroup Group { get; set; }
    [JsonColumn]
    public ImportExportBackgroundJobData Data { get; set; } = new();
}

public class ImportExportBackgroundJobData
{
    public string? Error { get; set; }
    public List<ImportExportBackgroundJobDataEntry> Entries { get; set; } = new();
}

[Owned]
public class ImportExportBackgroundJobDataEntry
{
    public string? Table { get; set; }
    public int Processed { get; set; }
    public int Errors { get; set; }
}
