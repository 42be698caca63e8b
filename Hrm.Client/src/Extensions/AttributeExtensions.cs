/*
 * Reads metadata attributes from model properties and enum members through reflection and turns
 * them into UI values: translated labels, maximum lengths, ranges, display formats, editability
 * flags and dropdown items. A target property is given either as a name string, looked up on the
 * instance's runtime type, or as a lambda whose body is unwrapped to a MemberExpression. The
 * lambda-based lookups share GetPropertyAttributeValue, which throws MissingMemberException when
 * the attribute is absent; the string-based lookups return null instead. The static ClientServices
 * must be assigned before any member that translates labels or reads number sequence configuration
 * runs.
 */
using Hrm.Client.Models;
using Hrm.Client.Services;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Hrm.Client.Extensions;
public static class AttributeExtensions
{
    /// <summary>
    /// Holds null until assigned, despite default!; GetLabel, GetEnumLabel, ConvertEnumToDropdown
    /// and both IsDisabledByNumberSequence overloads dereference it.
    /// </summary>
    public static ClientServices ClientServices { get; set; } = default!;

    public static string GetLabelName<T>(this T instance, string field)
    {
        // Uses the runtime type rather than T, so properties declared on a derived class are
        // found.
        var propertyInfo = instance.GetType().GetProperty(field);

        // Falls back to the field name itself when the property or its LabelAttribute is missing,
        // so the result is always usable as a label key.
        return propertyInfo?.GetCustomAttribute<LabelAttribute>()?.LabelName ?? field ?? "";
    }

    public static string? GetLabel<T>(this T instance, string field)
    {
        return ClientServices.Labels(instance.GetLabelName(field));
    }

    public static string? GetLabel<T>(this T instance, Expression<Func<T, object>> property)
    {
        // A reference-type property gives a MemberExpression body, while a value-type property is
        // wrapped in a Convert node by the object return type. A body of any other kind fails the
        // cast with InvalidCastException, and an unmatched operand yields an empty name.
        var memberExpression = property.Body as MemberExpression ?? ((UnaryExpression)property.Body).Operand as MemberExpression;
        var propertyInfo = memberExpression?.Member;

        return instance.GetLabel(propertyInfo?.Name ?? "");
    }


    public static string? GetLabel<T>(Expression<Func<T, object>> property, ClientServices ClientService)
    {
        var memberExpression = property.Body as MemberExpression ?? ((UnaryExpression)property.Body).Operand as MemberExpression;
        var propertyInfo = memberExpression?.Member;

        // Reads LabelAttribute from the declared member, so no instance is needed; the service is
        // passed in rather than taken from the static property.
        return ClientService.Labels(propertyInfo?.GetCustomAttribute<LabelAttribute>()?.LabelName ?? propertyInfo?.Name ?? "");
    }

    public static int? GetMaxLength<T>(this T instance, string field)
    {
        // Name matching is exact and case-sensitive; an unknown name or a missing attribute gives
        // null rather than an exception.
        var propertyInfo = instance.GetType().GetProperties().FirstOrDefault(x => x.Name == field);

        var attr = propertyInfo?.GetCustomAttributes(typeof(MaxLengthAttribute), false).FirstOrDefault();

        return (attr as MaxLengthAttribute)?.Length;
    }

    public static RangeAttribute? GetRange<T>(this T instance, string field)
    {
        var propertyInfo = instance.GetType().GetProperties().FirstOrDefault(x => x.Name == field);

        var attr = propertyInfo?.GetCustomAttributes(typeof(RangeAttribute), false).FirstOrDefault();

        return attr as RangeAttribute;
    }

    public static string? GetDisplayFormat(this Type type, string field)
    {
        var propertyInfo = type.GetProperties().FirstOrDefault(x => x.Name == field);

        var attr = propertyInfo?.GetCustomAttributes(typeof(DisplayFormatAttribute), false).FirstOrDefault();

        return (attr as DisplayFormatAttribute)?.DataFormatString;
    }

    public static string? GetDisplayFormatForRadzenNumeric<T>(this T instance, Expression<Func<T, decimal>> propertyExpression)
    {
        // A missing DisplayFormatAttribute throws here, so null is only returned for an empty
        // format or one the regex rejects.
        var format = GetPropertyAttributeValue(propertyExpression, (DisplayFormatAttribute attr) => attr.DataFormatString);
        if (!string.IsNullOrEmpty(format))
        {
            // if it has a correct number format
            var match = ConstantData.AllRegex.GetDisplayFormatToNumberRegex().Match(format);
            if (match.Success)
                return $"N{match.Groups[1].Value}";
        }

        return null;
    }

    public static int GetMaxLength<T>(Expression<Func<T, string>> propertyExpression)
    {
        return GetPropertyAttributeValue(propertyExpression, (MaxLengthAttribute attr) => attr.Length);
    }

    public static int GetMaxLength<T>(this T instance, Expression<Func<T, string>> propertyExpression)
    {
        // The instance is not read; it only lets the compiler infer T.
        return GetPropertyAttributeValue(propertyExpression, (MaxLengthAttribute attr) => attr.Length);
    }

    public static int GetRangeMin<T>(Expression<Func<T, int>> propertyExpression)
    {
        // The unboxing cast needs the attribute built with int bounds; a Range declared with
        // doubles stores doubles and throws InvalidCastException.
        return GetPropertyAttributeValue(propertyExpression, (RangeAttribute attr) => (int)attr.Minimum);
    }

    public static int GetRangeMax<T>(Expression<Func<T, int>> propertyExpression)
    {
        return GetPropertyAttributeValue(propertyExpression, (RangeAttribute attr) => (int)attr.Maximum);
    }

    public static long GetRangeMax<T>(Expression<Func<T, long>> propertyExpression)
    {
        // Convert.ToInt64 accepts both int and double bounds, unlike the unboxing casts used for
        // the int overloads.
        return GetPropertyAttributeValue(propertyExpression, (RangeAttribute attr) => Convert.ToInt64(attr.Maximum));
    }

    public static decimal GetRangeMax<T>(Expression<Func<T, decimal>> propertyExpression)
    {
        return GetPropertyAttributeValue(propertyExpression, (RangeAttribute attr) => Convert.ToDecimal(attr.Maximum));
    }

    public static bool IsDisabled<T>(Expression<Func<T, object>> propertyExpression, PageAction currentAction)
    {
        // if we are creating stuff, we want to allow the field to be editable
        // else, we need to get the property flag that says if the remaining
        // actions can edit this property ("AllowEdit" flag)
        if (currentAction == PageAction.Add)
            return false;
        else
            return !GetPropertyAttributeValue(propertyExpression, (EditableAttribute attr) => attr.AllowEdit);
    }

    public static bool IsDisabledByNumberSequence(this BaseTable instance, string fieldName, PageAction currentAction)
    {
        // Configuration is keyed by the simple type name, without namespace.
        var typeName = instance.GetType().Name;

        if (ClientServices.ApplicationModel.NumberSequenceConfigurationList.TryGetValue(typeName, out var numberSequenceProperties))
        {
            // if we have number sequence configured for this entity type
            // and if we are creating the data
            // and the given property is part of the number sequenced property

            // then, we have to disable that property (i.e. make it readonly)
            return currentAction == PageAction.Add && numberSequenceProperties.Contains(fieldName);
        }

        return false;
    }

    public static bool IsDisabledByNumberSequence(Type type, string fieldName)
    {
        var typeName = type.Name;

        if (ClientServices.ApplicationModel.NumberSequenceConfigurationList.TryGetValue(typeName, out var numberSequenceProperties))
            return numberSequenceProperties.Contains(fieldName);

        return false;
    }

    public static string GetEnumDisplayName(object enumValue)
    {
        ArgumentNullException.ThrowIfNull(enumValue);

        // For enums ToString gives the member name; a combined flags value or an undefined number
        // such as 7 matches no member, so the fallback returns "7".
        var memInfo = enumValue.GetType().GetMember(enumValue.ToString() ?? string.Empty).FirstOrDefault();

        return memInfo?.GetCustomAttribute<DisplayAttribute>()?.Name ?? enumValue.ToString() ?? "";
    }

    public static string GetODataViewFunction(object enumValue)
    {
        ArgumentNullException.ThrowIfNull(enumValue);

        var memInfo = enumValue.GetType().GetMember(enumValue.ToString() ?? string.Empty).FirstOrDefault();

        return memInfo?.GetCustomAttribute<ODataViewFunctionAttribute>()?.FunctionName ?? enumValue.ToString() ?? "";
    }

    public static TValue GetPropertyAttributeValue<T, TOut, TAttribute, TValue>(Expression<Func<T, TOut>> propertyExpression,
    Func<TAttribute, TValue> valueSelector) where TAttribute : Attribute
    {
        // A plain member access, or the Convert node around a value-type property passed through
        // Func<T, object>.
        var expression = propertyExpression.Body as MemberExpression ?? (MemberExpression)((UnaryExpression)propertyExpression.Body).Operand;
        // The cast fails for a field access, so only properties are supported.
        var propertyInfo = (PropertyInfo)expression.Member;

        // Inherited attributes are included here, unlike the string-based lookups.
        var attr = propertyInfo.GetCustomAttributes(typeof(TAttribute), true).FirstOrDefault() as TAttribute;

        if (attr is not null)
            return valueSelector(attr);

        // The first argument names the type and property, e.g. "Employee.Name", the second the
        // missing attribute.
        throw new MissingMemberException($"{typeof(T).Name}.{propertyInfo.Name}", typeof(TAttribute).Name);
    }

    /// <summary>
    /// Get the label key associated with the display name attribute (if exists) of the enumeration
    /// </summary>
    /// <param name="enumValue"></param>
    /// <returns></returns>
    public static string GetEnumLabelKey(this object enumValue)
    {
        ArgumentNullException.ThrowIfNull(enumValue);

        var memInfo = enumValue.GetType().GetMember(enumValue.ToString() ?? string.Empty).FirstOrDefault();

        return memInfo?.GetCustomAttribute<EnumLabelAttribute>()?.LabelName ?? enumValue.ToString() ?? "";
    }

    public static string GetEnumLabel(object enumValue)
    {
        // Resolves the key first, then translates it through the shared label service.
        return ClientServices.Labels(GetEnumLabelKey(enumValue));
    }

    /// <summary>
    /// Gets the value inside of MenuNameAttribute if it exists, if not, gets the value inside of the enum.
    /// This is used for constructing menu controllers in the frontend.
    ///
    /// This value does not get translated because that is part of the RadzenMenu responsibility (i.e. Text)
    /// </summary>
    /// <param name="enumValue"></param>
    /// <returns></returns>
    public static string GetEnumMenuName(object enumValue)
    {
        ArgumentNullException.ThrowIfNull(enumValue);

        var memInfo = enumValue.GetType().GetMember(enumValue.ToString() ?? string.Empty).FirstOrDefault();

        return memInfo?.GetCustomAttribute<MenuNameAttribute>()?.Name ?? enumValue.ToString() ?? "";
    }

    public static Type? FindEnumByMenuName(string menuName)
    {
        // Loads the assembly and scans all of its types on every call; the attribute is matched on
        // the enum type itself, not on its members, and null is returned when none matches.
        var assembly = Assembly.Load("Hrm.Client.Web");
        var allEnumTypes = assembly.GetTypes().Where(t => t.IsEnum);

        return allEnumTypes.FirstOrDefault(t => t.GetCustomAttribute<MenuNameAttribute>()?.Name == menuName);
    }
    
    public static List<EnumItem> ConvertEnumToDropdown(Type foundEnum)
    {
        var enumValues = Enum.GetValues(foundEnum)
                             .Cast<Enum>()
                             .Where(e => e.GetType().GetField(e.ToString())
                                                   ?.GetCustomAttributes(typeof(IgnoreMenuTabAttribute), false)
                                                   .Length == 0)
                             .Select(e =>
                             {
                                 var displayAttribute = e.GetType()
                                                          .GetField(e.ToString())
                                                          ?.GetCustomAttributes(typeof(DisplayAttribute), false)
                                                          .FirstOrDefault() as DisplayAttribute;

                                 var displayText = displayAttribute?.Name ?? e.ToString();

                                 return new EnumItem
                                 {
                                     Value = (int)(object)e,
                                     Text = ClientServices.Labels(displayText),
                                     Label = e.ToString()
                                 };
                             })
                             .ToList();

        return enumValues;
    }
}
