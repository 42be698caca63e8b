using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;

namespace Hrm.Shared.App.Attributes;

/// <summary>
/// What the validation attributes share: reading a property by name, grouping the elements of a
/// list by key properties, and a failure placed at the member being validated.
/// </summary>
internal static class ValidationRules
{
    public static object? Read(object? instance, string propertyName) =>
        instance?.GetType().GetProperty(propertyName)?.GetValue(instance);

    /// <summary>
    /// The key of an element: the JSON text of the values of the key properties, in their order.
    /// </summary>
    public static string Key(object element, string[] propertyNames) =>
        JsonSerializer.Serialize(propertyNames.Select(name => Read(element, name)));

    public static IEnumerable<IGrouping<string, object>> Groups(object? list, string[] groupByPropertyNames) =>
        (list as IEnumerable)?.Cast<object>().Where(x => x != null).GroupBy(x => Key(x, groupByPropertyNames)) ?? [];

    public static TimeSpan Time(object? value) => value is TimeOnly time ? time.ToTimeSpan() : TimeSpan.Zero;

    public static ValidationResult Fail(ValidationAttribute attribute, ValidationContext context) =>
        new(attribute.FormatErrorMessage(context.DisplayName), context.MemberName == null ? null : [context.MemberName]);
}
