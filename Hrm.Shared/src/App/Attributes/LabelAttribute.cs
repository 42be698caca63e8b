namespace Hrm.Shared.App.Attributes;

/// <summary>
/// The label key of a property; with none, the property's name is the key.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public class LabelAttribute(string? labelName = null) : Attribute
{
    public string? LabelName { get; set; } = labelName;
}
