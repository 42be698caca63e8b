/*
 * Describes a tab from an enum value, resolving its function name and title from attributes once,
 * at construction.
 */
using Hrm.Client.Extensions;

namespace Hrm.Client.Models;

public class RadzenDisplayTab(object type, string parameters = "")
{
    public object Type { get; set; } = type;
    public string? Parameters { get; set; } = parameters;
    public string? FunctionName { get; set; } = AttributeExtensions.GetODataViewFunction(type);
    public string? Title { get; set; } = AttributeExtensions.GetEnumDisplayName(type);
}
