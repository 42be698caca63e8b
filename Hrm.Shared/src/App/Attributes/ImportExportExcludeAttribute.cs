namespace Hrm.Shared.App.Attributes;

/// <summary>
/// Leaves the property out of imports and exports.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class ImportExportExcludeAttribute : Attribute
{
}
