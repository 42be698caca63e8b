/*
 * Attribute for fields or properties that can be applied more than once to the same member, each
 * time recording a table type and field names.
 */
namespace Hrm.Shared.Request.Attributes;

[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = true)]
public class CustomFormLookupAttribute : Attribute
{
    public CustomFormLookupAttribute(Type TableType, params string[] SelectFieldName)
    {
        this.IncludeTableType = TableType;
        // Because SelectFieldName is a params array, leaving the names out gives an empty array.
        this.SelectFieldName = SelectFieldName;
    }

    public Type IncludeTableType { get; set; }
    public string[] SelectFieldName { get; set; }
}
