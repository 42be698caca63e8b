namespace Hrm.Shared.App.Attributes;

/// <summary>
/// Rows with the same values in the other properties form a dated history from StartDateProperty
/// to EndDateProperty. The check needs the stored rows, so the server makes it.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class ValidRangeAttribute : Attribute
{
    public ValidRangeAttribute()
    {
    }

    public ValidRangeAttribute(string startDateProperty, string endDateProperty, params string[] otherProperties)
    {
        this.StartDateProperty = startDateProperty;
        this.EndDateProperty = endDateProperty;
        this.Exceptions = otherProperties;
    }

    public string StartDateProperty { get; set; } = "";
    public string EndDateProperty { get; set; } = "";
    public string[] Exceptions { get; set; } = [];
}
