namespace Hrm.Shared.App.Attributes;

/// <summary>
/// Marks a property that is part of the Dataverse alternate key.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class DataverseKeyAttribute : Attribute
{
}
