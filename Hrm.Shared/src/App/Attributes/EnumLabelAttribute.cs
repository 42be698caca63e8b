namespace Hrm.Shared.App.Attributes;

/// <summary>
/// The label key of an enum member.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class EnumLabelAttribute(string labelName) : Attribute
{
    public string LabelName { get; set; } = labelName;
}
