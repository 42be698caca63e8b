namespace Hrm.Shared.App.Attributes;

/// <summary>
/// The property is not filled from incoming Dataverse rows.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class DataverseNotMapIncommingAttribute : Attribute
{
}
