/*
 * Holds one per-table settings row, with the unique index on TableName allowing at most one
 * configuration per table; PrintMembers appends its four fields after the inherited record text.
 */
using System.ComponentModel.DataAnnotations;
using System.Text;
using Hrm.Shared.App.Attributes;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;

[ODataTable("TableLogConfigurations", "AppApi", HideInUi = true)]
[Index(nameof(TableName), IsUnique = true)]
public record TableLogConfig : BaseTable
{
    [Required]
    [MaxLength(256)]
    [Label("Table")]
    public string? TableName { get; set; }

    public bool Enabled { get; set; }

    public bool KeepOne { get; set; } = true;

    /// <summary>
    /// Range is a validation rule accepting 1 to 180 inclusive; new instances start at 90, and
    /// KeepOne above starts true.
    /// </summary>
    [Range(1, 180)] public int Retention { get; set; } = 90;

    protected override bool PrintMembers(StringBuilder builder)
    {
        if (base.PrintMembers(builder)) builder.Append(", ");
        builder.Append($"{nameof(TableName)} = ");
        builder.Append(TableName);
        builder.Append($", {nameof(Enabled)} = ");
        builder.Append(Enabled.ToString());
        builder.Append($", {nameof(KeepOne)} = ");
        builder.Append(KeepOne.ToString());
        builder.Append($", {nameof(Retention)} = ");
        builder.Append(Retention.ToString());
        return true;
    }
}
