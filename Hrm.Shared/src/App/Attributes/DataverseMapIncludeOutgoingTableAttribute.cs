namespace Hrm.Shared.App.Attributes;

/// <summary>
/// Outgoing rows also send the named property, read from the related table when one is given.
/// </summary>
[AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
public class DataverseMapIncludeOutgoingTableAttribute(string dataverseColumn, string propertyName, Type? tableType) : Attribute
{
    public string DataverseColumn { get; set; } = dataverseColumn;
    public string PropertyName { get; set; } = propertyName;
    public Type? TableType { get; set; } = tableType;
}
