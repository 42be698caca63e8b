/*
 * Fails the property only when its sibling equals the expected value and the property also fails
 * the standard required check.
 */
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Attributes;

/// <summary>
/// The property is required when the sibling property holds the given value.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class RequiredIfAttribute(string otherPropertyName, object expectedValue) : ValidationAttribute("The {0} field is required.")
{
    public string OtherPropertyName { get; set; } = otherPropertyName;

    public object ExpectedValue { get; set; } = expectedValue;

    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        object? other = ValidationRules.Read(validationContext.ObjectInstance, this.OtherPropertyName);
        // Equals compares boxed values by value, so an enum sibling matches a boxed ExpectedValue
        // of the same member. A missing or null sibling does not match a non-null ExpectedValue,
        // so the rule passes.
        if (!Equals(other, this.ExpectedValue) || new RequiredAttribute().IsValid(value))
        {
            return ValidationResult.Success;
        }

        return ValidationRules.Fail(this, validationContext);
    }
}
