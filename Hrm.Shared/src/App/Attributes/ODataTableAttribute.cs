namespace Hrm.Shared.App.Attributes;

/// <summary>
/// Publishes the table as an OData entity set. With no table name, the set is the class name plus "s".
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class ODataTableAttribute(string? tableName = null, string? protectedResource = null) : Attribute
{
    public string? TableName { get; set; } = tableName;
    public string? ProtectedResource { get; set; } = protectedResource;
    public bool HideInUi { get; set; }
}
