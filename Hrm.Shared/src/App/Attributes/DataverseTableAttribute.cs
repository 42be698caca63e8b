namespace Hrm.Shared.App.Attributes;

/// <summary>
/// The Dataverse entity that the table is synchronised with.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class DataverseTableAttribute(string entity, string entitySetName) : Attribute
{
    public string Entity { get; set; } = entity;
    public string EntitySetName { get; set; } = entitySetName;
}
