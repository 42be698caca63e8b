/*
 * Defines settings records for each kind of form field (dates, text, attachments, dropdowns, pick
 * lists, checkboxes and options), which Entity Framework Core maps as owned types stored with the
 * entity that references them. Label attributes supply the display names for some properties.
 */
using Hrm.Shared.App.Attributes;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Request.Tables;

[Owned]
public record DatePickerProperties
{
    [Label("OnlyFutureDate")]
    public bool OnlyFutureDate { get; set; } = false;
    public DateTimeOffset? MinDate { get; set; }
    public DateTimeOffset? MaxDate { get; set; }
    public IntigrationTimezone IntigrationTimezone { get; set; }
    public int MinusDays { get; set; } = 0;
}
[Owned]
public record TextFieldProperties
{
    public int? Min { get; set; }
    public int? Max { get; set; }
    /// <summary>
    /// Precision 32 with scale 16 leaves 16 digits before the decimal point and 16 after it.
    /// </summary>
    [Precision(32, 16)]
    public decimal? MinDecimalLimit { get; set; }
    [Precision(32, 16)]
    public decimal? MaxDecimalLimit { get; set; }
    [MaxLength(100)]
    public string? Regex { get; set; }
}

[Owned]
public record AttachmentFieldProperties
{
    public bool AllowDocumentCategory { get; set; } = false;
    public Guid? DocumentCategoryID { get; set; }
}
[Owned]
public record TableDropdownFieldProperties
{
    public bool AllowMultiSelection { get; set; }
}

[Owned]
public record PickListFieldProperties
{
    [Label("PickListSourceTable")]
    public string? TableName { get; set; }
    /// <summary>
    /// All three filter properties share the same label.
    /// </summary>
    [Label("PickListFilter")]
    public WorkerPickListFilter? WorkerPickListFilters { get; set; }
    [Label("PickListFilter")]
    public PositionPickListFilter? PositionPickListFilters { get; set; }
    [Label("PickListFilter")]
    public WorkerEmploymentPickListFilter? WorkerEmploymentPickListFilters { get; set; }
}

[Owned]
public record DropdownFieldProperties
{
    public bool AllowMultipleColumn { get; set; } = false;
    public bool AllowMultiSelection { get; set; } = false;
}

[Owned]
public record CheckedFieldProperties
{
    public bool AllowMultiChecked { get; set; }
}

[Owned]
public record FormFieldOption
{
    public Guid OptionId { get; set; }
    /// <summary>
    /// Together with MaxLength this requires a non-null value of at most 30 characters; the null!
    /// initializer only silences nullable warnings, so an unset Value still fails validation.
    /// </summary>
    [Required]
    [MaxLength(30)]
    [Label("Name")]
    public string Value { get; set; } = null!;

    [MaxLength(256)]
    public string? Description { get; set; }
    [Label("Default")]
    public bool DefaultChecked { get; set; } = false;
}
