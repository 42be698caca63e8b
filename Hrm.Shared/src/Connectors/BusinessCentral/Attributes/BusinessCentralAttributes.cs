/*
 * Class-level metadata for Business Central connector types: one attribute carries an entity Type,
 * and the other carries a collection name string, such as "employees" on the employee response
 * model.
 */
namespace Hrm.Shared.Connectors.BusinessCentral.Attributes;

[AttributeUsage(AttributeTargets.Class)]
public class BusinessCentralEntityAttribute : Attribute
{
    public BusinessCentralEntityAttribute(Type entityType)
    {
        this.EntityType = entityType;
    }

    public Type EntityType { get; set; }
}

[AttributeUsage(AttributeTargets.Class)]
public class BusinessCentralTableAttribute : Attribute
{
    public BusinessCentralTableAttribute(string collection)
    {
        this.Collection = collection;
    }

    public string Collection { get; set; }
}
