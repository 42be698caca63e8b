namespace Hrm.Shared.App.Attributes;

/// <summary>
/// The property is not sent in outgoing Dataverse rows.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class DataverseNotMapOutgoingAttribute(string? dataverseName = null) : Attribute
{
    public string? DataverseName { get; set; } = dataverseName;
}
