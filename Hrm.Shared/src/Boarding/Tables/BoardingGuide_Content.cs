/*
 * Holds a boarding guide's welcome text and email text; only the title and subject are capped, at
 * 60 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Boarding.Tables;

public record BoardingGuideWelcomeContent
{
    [MaxLength(60)]
    public string? Title { get; set; }

    public string? Content { get; set; }
}

public record BoardingGuideEmailContent
{
    [MaxLength(60)]
    public string? EmailSubject { get; set; }

    public string? EmailBody { get; set; }
}
