namespace Hrm.Shared.App.Attributes;

/// <summary>
/// Keeps a string property untrimmed on a class marked with TrimPropertiesAttribute.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class TrimIgnoreAttribute : Attribute
{
}
