/*
 * Holds a form field's entered value in separate typed slots for dates, strings, Guids, lists,
 * numbers, decimals and booleans. The owning FormField's data type and multi-selection flags
 * decide which slot applies. GetFieldValue makes that choice and returns the slot boxed as an
 * object. The IEnumerable properties are unmapped, JSON-ignored views over the two array slots.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Text.Json.Serialization;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Request.Tables;

[Owned]
public record FormFieldValue
{
    public DateTimeOffset? DateValue { get; set; }

    public string? StringValue { get; set; }
    
    public Guid? GuidValue { get; set; }
    
    /// <summary>
    /// Both list slots start as empty arrays, so a fresh value has no null lists.
    /// </summary>
    public Guid[] ListGuidValue { get; set; } = [];
    
    public string[] ListStringValue { get; set; } = [];

    public int? NumberValue { get; set; }
    
    /// <summary>
    /// This allows 32 digits in total, with 16 after the decimal point, which leaves at most 16
    /// before it.
    /// </summary>
    [Precision(32, 16)]
    public decimal? DecimalValue { get; set; }

    /// <summary>
    /// Unlike the other scalars, this is not nullable, so an unset toggle or checkbox reads as
    /// false.
    /// </summary>
    public bool BoolValue { get; set; }

    public string? BlobName { get; set; }

    public string? LookupSelectedItems { get; set; }

    [NotMapped]
    [JsonIgnore]
    public IEnumerable<string>? IEnumerableStringValue
    {
        get => ListStringValue;
        // A non-null sequence is copied into a new array, while assigning null stores null and
        // replaces the empty default.
        set => ListStringValue = value?.ToArray();
    }
    
    [NotMapped]
    [JsonIgnore]
    public IEnumerable<Guid>? IEnumerableGuidValue
    {
        get => ListGuidValue;
        set => ListGuidValue = value?.ToArray();
    }
    
    public object? GetFieldValue(FormField field)
    {
        // The result is boxed, so a Number field yields a boxed int or null. For example, a
        // Checkbox with AllowMultiChecked returns ListStringValue and otherwise BoolValue. A
        // multi-select TableDropdown returns ListGuidValue. Any type not listed falls back to
        // StringValue.
        return field.FormFieldDataType switch
        {
            FormFieldDataType.Number => NumberValue,
            FormFieldDataType.DatePicker => DateValue,
            FormFieldDataType.Toggle => BoolValue,
            FormFieldDataType.PickList => GuidValue,
            FormFieldDataType.Attachment => GuidValue,
            FormFieldDataType.Checkbox => field.CheckedFieldProperties.AllowMultiChecked
                ? ListStringValue
                : BoolValue,
            FormFieldDataType.Dropdown => !field.DropdownFieldProperties.AllowMultiSelection
                ? StringValue
                : ListStringValue,
            FormFieldDataType.TableDropdown => field.TableDropdownFieldProperties.AllowMultiSelection
                ? ListGuidValue
                : GuidValue,
            _ => StringValue
        };
    }
}
