/*
 * Class-level attribute holding an associated entity type in a settable property.
 */
namespace Hrm.Shared.Connectors.MicrosoftEntra.Attributes;

[AttributeUsage(AttributeTargets.Class)]
public class MicrosoftEntraEntityAttribute(Type entityType) : Attribute
{
    public Type EntityType { get; set; } = entityType;
}
