using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Attributes;

/// <summary>
/// The date must lie between the dates of two sibling properties, both included. A null value
/// passes, and a null bound is not checked.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class CustomDateTimeOffsetRangeAttribute(string minPropertyName, string maxPropertyName) : ValidationAttribute("{0} must be between {1} and {2}.")
{
    public string MinPropertyName { get; set; } = minPropertyName;

    public string MaxPropertyName { get; set; } = maxPropertyName;

    public override string FormatErrorMessage(string name) =>
        string.Format(this.ErrorMessageString, name, this.MinPropertyName, this.MaxPropertyName);

    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        if (value is not DateTimeOffset date)
        {
            return ValidationResult.Success;
        }

        var min = ValidationRules.Read(validationContext.ObjectInstance, this.MinPropertyName) as DateTimeOffset?;
        var max = ValidationRules.Read(validationContext.ObjectInstance, this.MaxPropertyName) as DateTimeOffset?;
        return date < min || date > max ? ValidationRules.Fail(this, validationContext) : ValidationResult.Success;
    }
}
