using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Attributes;

/// <summary>
/// Compares the property with the sibling property it names, e.g. a start date that must be
/// strictly before the end date. A null on either side passes.
/// </summary>
[AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
public class CompareWithAttribute : ValidationAttribute
{
    public CompareWithAttribute()
        : base("{0} must be {1} {2}.")
    {
    }

    public CompareWithAttribute(string otherPropertyName, CompareOperator op)
        : this()
    {
        this.CompareProperty = otherPropertyName;
        this.Operator = op;
    }

    public string CompareProperty { get; set; } = "";

    public CompareOperator Operator { get; set; }

    /// <summary>
    /// Repeatable: each instance is its own attribute, so two rules on one property both apply.
    /// </summary>
    public override object TypeId => this;

    public override string FormatErrorMessage(string name) =>
        string.Format(this.ErrorMessageString, name, this.Operator, this.CompareProperty);

    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        object? other = ValidationRules.Read(validationContext.ObjectInstance, this.CompareProperty);
        if (value == null || other == null)
        {
            return ValidationResult.Success;
        }

        int order = ((IComparable)value).CompareTo(other);
        bool valid = this.Operator switch
        {
            CompareOperator.NotEqual => order != 0,
            CompareOperator.LessThan => order < 0,
            CompareOperator.LessThanEqual => order <= 0,
            CompareOperator.GreaterThan => order > 0,
            _ => order >= 0
        };
        return valid ? ValidationResult.Success : ValidationRules.Fail(this, validationContext);
    }
}
