using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Attributes;

/// <summary>
/// On a list stored in a JSON column: no two elements share the values of the key properties.
/// </summary>
[AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
public class JsonColumnIndexAttribute(params string[] keyPropertyNames) : ValidationAttribute("{0} holds more than one element with the same {1}.")
{
    public string[] KeyPropertyNames { get; set; } = keyPropertyNames;

    /// <summary>
    /// Repeatable: each instance is its own attribute, so two indexes on one list both apply.
    /// </summary>
    public override object TypeId => this;

    public override string FormatErrorMessage(string name) =>
        string.Format(this.ErrorMessageString, name, string.Join(", ", this.KeyPropertyNames));

    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        bool duplicate = ValidationRules.Groups(value, this.KeyPropertyNames).Any(group => group.Count() > 1);
        return duplicate ? ValidationRules.Fail(this, validationContext) : ValidationResult.Success;
    }
}
