/*
 * A Radzen grid column that fills in its header from a localized label and its format string from
 * TItem's metadata for Property. It turns cell values into display text and translates enum values
 * into their labels.
 */
using System;
using System.Globalization;
using Hrm.Client.ConstantData;
using Hrm.Client.Services;
using Hrm.Shared.App.Enums;
using Microsoft.AspNetCore.Components;
using Radzen;
using Radzen.Blazor;
using Radzen.Blazor.Rendering;

namespace Hrm.Client.Extensions;

public class RadzenDataGridLabeledColumn<TItem> : RadzenDataGridColumn<TItem>
{
    [Inject]
    protected ClientServices ClientService { get; set; }

    protected override void OnParametersSet()
    {
        // An explicit Title always wins; otherwise the label for TItem and Property is used, and
        // this is worked out again on every parameter update.
        Title = string.IsNullOrEmpty(Title) && !string.IsNullOrEmpty(Property) ? ClientService.Labels<TItem>(Property) : Title;

        base.OnParametersSet();
    }

    protected override void OnInitialized()
    {
        if (string.IsNullOrEmpty(FormatString))
        {
            FormatString = typeof(TItem).GetDisplayFormat(Property);
        }
        base.OnInitialized();
    }

    private Func<TItem, object?>? PropertyValueGetter { get; set; }

    public override object? GetValue(TItem item)
    {
        object? value = PropertyValueGetter != null && !string.IsNullOrEmpty(Property) && !Property.Contains('.')
            ? PropertyValueGetter(item)
            : !string.IsNullOrEmpty(Property)
                ? PropertyAccess.GetValue(item, Property)
                : "";

        // && binds tighter than ||, so enum filter types always translate, while checkbox-list
        // filtering translates only when the value is an enum.
        if ((PropertyAccess.IsEnum(FilterPropertyType) || PropertyAccess.IsNullableEnum(FilterPropertyType)) || (FilterMode ?? Grid.FilterMode) == Radzen.FilterMode.CheckBoxList && value is Enum)
        {
            if (value is Enum enumValue)
            {
                value = ClientService.GetLabel(enumValue.GetEnumLabelKey());
            }
        }

        if (value is DateTimeOffset dateTimeOffset)
        {
            // DateTimeOffset.MinValue is shown as an empty cell instead of the minimum date.
            value = dateTimeOffset != DateTimeOffset.MinValue ? dateTimeOffset : string.Empty;
        }

        // The culture falls back from the column's FormatProvider to the grid's culture and then
        // to the current culture.
        return string.IsNullOrEmpty(FormatString) ? Convert.ToString(value, FormatProvider ?? Grid?.Culture ?? CultureInfo.CurrentCulture) : string.Format(FormatProvider ?? Grid?.Culture ?? CultureInfo.CurrentCulture, FormatString, value);
    }
}
