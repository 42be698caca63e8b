namespace Hrm.Shared.App.Attributes;

/// <summary>
/// The model shown as the page heading of the table's records.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class HeadingAttribute(Type headingModelType) : Attribute
{
    public Type HeadingModelType { get; set; } = headingModelType;
}
