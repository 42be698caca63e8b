namespace Hrm.Shared.App.Attributes;

/// <summary>
/// The property is stored as JSON in one column.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class JsonColumnAttribute : Attribute
{
}
