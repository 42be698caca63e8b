using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Attributes;

/// <summary>
/// On a list of time slots: the hours of the slots in each group (all slots, with no group
/// properties) add up to no more than MaxHours.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class MaxTotalHoursAttribute(int maxHours, string startPropertyName, string endPropertyName, params string[] groupByPropertyNames) : ValidationAttribute("{0} may hold at most {1} hours a day.")
{
    public int MaxHours { get; set; } = maxHours;
    public string StartPropertyName { get; set; } = startPropertyName;
    public string EndPropertyName { get; set; } = endPropertyName;
    public string[] GroupByPropertyNames { get; set; } = groupByPropertyNames;

    public override string FormatErrorMessage(string name) =>
        string.Format(this.ErrorMessageString, name, this.MaxHours);

    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        bool tooLong = ValidationRules.Groups(value, this.GroupByPropertyNames)
            .Any(group => group.Sum(line => (ValidationRules.Time(ValidationRules.Read(line, this.EndPropertyName)) - ValidationRules.Time(ValidationRules.Read(line, this.StartPropertyName))).TotalHours) > this.MaxHours);
        return tooLong ? ValidationRules.Fail(this, validationContext) : ValidationResult.Success;
    }
}
