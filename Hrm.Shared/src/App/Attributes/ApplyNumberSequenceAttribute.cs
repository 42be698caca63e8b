namespace Hrm.Shared.App.Attributes;

/// <summary>
/// Names the properties that a number sequence fills when a record is created.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class ApplyNumberSequenceAttribute(params string[] propertyNames) : Attribute
{
    public string[] PropertyNames { get; set; } = propertyNames;
}
