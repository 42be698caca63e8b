/*
 * Holds one value for the property it marks, null unless given.
 */
namespace Hrm.Shared.App.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public class DataverseDefaultAttribute(object? value = null) : Attribute
{
    public object? Value { get; set; } = value;
}
