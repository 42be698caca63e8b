using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Attributes;

/// <summary>
/// On a list of time slots: no two slots of a group (all slots, with no group properties) overlap.
/// A slot may start at the time the one before it ends.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class NoOverlappingTimeAttribute(string startPropertyName, string endPropertyName, params string[] groupByPropertyNames) : ValidationAttribute("{0} holds overlapping times.")
{
    public string StartPropertyName { get; set; } = startPropertyName;
    public string EndPropertyName { get; set; } = endPropertyName;
    public string[] GroupByPropertyNames { get; set; } = groupByPropertyNames;

    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        foreach (var group in ValidationRules.Groups(value, this.GroupByPropertyNames))
        {
            var slots = group
                .Select(line => (Start: ValidationRules.Time(ValidationRules.Read(line, this.StartPropertyName)), End: ValidationRules.Time(ValidationRules.Read(line, this.EndPropertyName))))
                .OrderBy(slot => slot.Start)
                .ToList();
            for (int i = 1; i < slots.Count; i++)
            {
                if (slots[i].Start < slots[i - 1].End)
                {
                    return ValidationRules.Fail(this, validationContext);
                }
            }
        }

        return ValidationResult.Success;
    }
}
