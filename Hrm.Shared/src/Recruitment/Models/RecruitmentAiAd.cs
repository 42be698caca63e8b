/*
 * Holds two strings, an improvement text and job ad text, both defaulting to empty.
 */
namespace Hrm.Shared.Recruitment.Models;

public class RecruitmentAiAd
{
    public string ImproveTxt { get; set; } = string.Empty;
    public string JobAdText { get; set; } = string.Empty;
}
