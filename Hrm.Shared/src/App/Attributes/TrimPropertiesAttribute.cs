namespace Hrm.Shared.App.Attributes;

/// <summary>
/// The string properties of the class and of the classes derived from it are trimmed.
/// </summary>
[AttributeUsage(AttributeTargets.Class, Inherited = true)]
public class TrimPropertiesAttribute : Attribute
{
}
