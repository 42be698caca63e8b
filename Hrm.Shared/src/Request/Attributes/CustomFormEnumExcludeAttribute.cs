/*
 * Marker attribute that can be applied only to fields; it takes no arguments and stores no data.
 */
namespace Hrm.Shared.Request.Attributes;

[AttributeUsage(AttributeTargets.Field)]
public class CustomFormEnumExcludeAttribute : Attribute
{
    public CustomFormEnumExcludeAttribute()
    {
    }
}
