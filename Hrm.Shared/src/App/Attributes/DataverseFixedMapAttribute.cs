namespace Hrm.Shared.App.Attributes;

/// <summary>
/// A Dataverse column that always carries the same value for this table.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class DataverseFixedMapAttribute(string dataverseColumn, string fixedValue) : Attribute
{
    public string DataverseColumn { get; set; } = dataverseColumn;
    public string FixedValue { get; set; } = fixedValue;
}
