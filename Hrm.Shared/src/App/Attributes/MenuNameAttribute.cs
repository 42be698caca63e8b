namespace Hrm.Shared.App.Attributes;

/// <summary>
/// The menu name of an enum, or of one of its members.
/// </summary>
[AttributeUsage(AttributeTargets.Enum | AttributeTargets.Field)]
public class MenuNameAttribute(string name) : Attribute
{
    public string Name { get; set; } = name;
}
