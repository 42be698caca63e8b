namespace Hrm.Shared.App.Attributes;

/// <summary>
/// Leaves the enum member out of the menu tabs built from its enum.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class IgnoreMenuTabAttribute : Attribute
{
}
