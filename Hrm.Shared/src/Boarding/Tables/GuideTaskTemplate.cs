/*
 * Record carrying a single template identifier; equality compares that value.
 */
namespace Hrm.Shared.Boarding.Tables;

public record GuideTaskTemplate
{
    public Guid                          TemplateId             { get; set; }
}
