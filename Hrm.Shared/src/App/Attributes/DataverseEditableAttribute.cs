namespace Hrm.Shared.App.Attributes;

/// <summary>
/// Whether the column may be edited here while its table is synchronised with Dataverse. The
/// constructor and the Editable property set the value that AllowEdit reads.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class DataverseEditableAttribute : Attribute
{
    public DataverseEditableAttribute()
    {
    }

    public DataverseEditableAttribute(bool editable, object? defaultValue = null)
    {
        this.Editable = editable;
        this.DefaultValue = defaultValue;
    }

    public bool Editable { get; set; }

    public object? DefaultValue { get; set; }

    public bool AllowEdit => this.Editable;
}
