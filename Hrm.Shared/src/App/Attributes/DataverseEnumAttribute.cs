namespace Hrm.Shared.App.Attributes;

/// <summary>
/// The Dataverse option value of an enum member.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class DataverseEnumAttribute(int dataverseOptionValue) : Attribute
{
    public int DataverseOptionValue { get; set; } = dataverseOptionValue;
}
