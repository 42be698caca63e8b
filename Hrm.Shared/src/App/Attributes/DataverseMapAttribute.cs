namespace Hrm.Shared.App.Attributes;

/// <summary>
/// Maps the property to a Dataverse column; with no name, the column takes the property's name.
/// NullValue is the Dataverse value that stands for no value.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class DataverseMapAttribute(string? dataverseName = null, string? nullValue = null) : Attribute
{
    public string? DataverseName { get; set; } = dataverseName;
    public string? NullValue { get; set; } = nullValue;
}
