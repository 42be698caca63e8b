/*
 * Reads and writes named custom field values stored as JSON elements, always using the shared
 * default serializer options. The BaseTable helpers call the list overloads, which in turn call
 * the single-field overloads.
 */
using System.Text.Json;
using Hrm.Shared.App.Tables;

namespace Hrm.Shared.App.Extensions;

public static class CustomFieldExtensions
{
    public static T? GetValue<T>(this CustomField customField) => JsonSerializer.Deserialize<T>(customField.Value, JsonOptions.DefaultSerializerOptions);
    
    /// <summary>
    /// First throws when no field has this name, whereas SetValue adds a new field in that case.
    /// </summary>
    public static T? GetValue<T>(this List<CustomField> customFields, string name) => customFields.First(x => x.Name == name).GetValue<T>();
    
    public static T? CustomField<T>(this BaseTable baseTable, string name) => baseTable.CustomFields.GetValue<T>(name);


    public static void SetValue(this CustomField customField, object value) => customField.Value = JsonSerializer.SerializeToElement(value, JsonOptions.DefaultSerializerOptions);
    
    public static void SetValue(this List<CustomField> customFields, string name, object value)
    {
        // Names are compared with ordinary string equality, which is case-sensitive, and only the
        // first match is updated.
        var field = customFields.FirstOrDefault(x => x.Name == name);
        if (field == null)
            customFields.Add(new CustomField { Name = name, Value = JsonSerializer.SerializeToElement(value, JsonOptions.DefaultSerializerOptions) });
        else
            field.Value = JsonSerializer.SerializeToElement(value, JsonOptions.DefaultSerializerOptions);
    }
    
    public static void CustomField(this BaseTable baseTable, string name, object value) => baseTable.CustomFields.SetValue(name, value);

    
    public static int GetListHashCode(this List<CustomField> customFields)
    {
        var hash = new HashCode();
        // Sorting by name first makes the combined hash independent of the fields' order in the
        // list.
        foreach (var customField in customFields.OrderBy(x => x.Name))
            hash.Add(customField.GetHashCode());
        return hash.ToHashCode();
    }
}
