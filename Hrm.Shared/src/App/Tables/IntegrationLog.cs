/*
 * Logs one timestamped event of a given type for an integration and table.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;

/// <summary>
/// No two rows may have the same Integration, Table and Timestamp together.
/// </summary>
[Index(nameof(Integration), nameof(Table), nameof(Timestamp), IsUnique = true)]
public record IntegrationLog : BaseTable
{
    public string? Integration { get; set; }
    public IntegrationLogType Type { get; set; }
    public DateTimeOffset Timestamp { get; set; }
    public string? Table { get; set; }
}
