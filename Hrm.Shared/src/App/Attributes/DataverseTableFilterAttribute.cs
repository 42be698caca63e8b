namespace Hrm.Shared.App.Attributes;

/// <summary>
/// Only Dataverse rows whose property holds the value belong to this table.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class DataverseTableFilterAttribute(string propertyName, object value) : Attribute
{
    public string PropertyName { get; set; } = propertyName;
    public object Value { get; set; } = value;
}
