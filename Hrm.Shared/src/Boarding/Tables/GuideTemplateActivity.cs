/*
 * Holds one activity step of a guide template: its sequence, title, body, due-day offset, contact,
 * URL, attachment setting, content size and type. It also carries a completion flag used only at
 * runtime, and a helper that computes a due date.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.Boarding.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Hrm.Shared.Boarding.Tables;

public record GuideTemplateActivity
{
    public int SequenceId { get; set; }
    public Guid ActivityId { get; set; }
    [Required]
    [MaxLength(60)]
    public string Title { get; set; } = default!;
    public string Body { get; set; } = default!;
    public int DueDays { get; set; }
    public GuideActivityWhen When { get; set; }
    [Label("Contact")]
    public Guid? ContactId { get; set; }
    [MaxLength(160)]
    public string ContactPersonName { get; set; } = default!;

    [MaxLength(2000)]
    public string UrlAddress { get; set; } = default!;
    public bool UploadAttachment { get; set; }
    public GuideActivityContentSize ContentSize { get; set; }
    public GuideActivityType GuideActivityType { get; set; }

    public List<GuideTemplateActivityAttachment> ActivityAttachments { get; set; } = new();

    /// <summary>
    /// NotMapped and JsonIgnore keep this flag out of EF Core storage and out of System.Text.Json
    /// output.
    /// </summary>
    [NotMapped]
    [JsonIgnore]
    public bool IsCompleted { get; set; }

    /// <summary>
    /// Counts from the current UTC time, not from any start date. With DueDays 3, When After gives
    /// now plus three days, and any other When value gives now minus three days. The result is
    /// never null.
    /// </summary>
    public DateTimeOffset? GetDueDate()
    {
        return DateTimeOffset.UtcNow.AddDays(When == GuideActivityWhen.After ? DueDays : DueDays * -1);
    }
}
