/*
 * Class-level attribute that records one table type per use; a class can carry several of them.
 */
namespace Hrm.Shared.Request.Attributes;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class CustomFormPickListAttribute : Attribute
{
    public CustomFormPickListAttribute(Type TableType)
    {
        this.TableType = TableType;
    }

    public Type TableType { get; set; }
}
