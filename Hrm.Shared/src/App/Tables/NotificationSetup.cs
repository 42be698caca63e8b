/*
 * Stores one notification rule: the source and field it watches, when it fires, how it is
 * delivered, an optional email template and the recipients it targets, with each recipient kept as
 * a record inside the rule.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;

namespace Hrm.Shared.App.Tables;

/// <summary>
/// The unique index allows at most one rule for each combination of Source, Field and TriggerType,
/// so a second rule for the same field and trigger fails on insert.
/// </summary>
[ODataTable]
[Index(nameof(Source), nameof(Field), nameof(TriggerType), IsUnique = true)]
public record NotificationSetup : BaseTable
{
    [Required]
    public EmailNotificationType NotificationType { get; set; } = EmailNotificationType.Date;

    [Required]
    [MaxLength(60)]
    public string Source { get; set; }

    [Required]
    [MaxLength(60)]
    public string Field { get; set; }

    [Label("Trigger")]
    public TriggerType TriggerType { get; set; } = TriggerType.BeforeTheDate;

    public Unit Unit { get; set; }

    public int? Amount { get; set; }

    public DeliveryMethod DeliveryMethod { get; set; } = DeliveryMethod.SystemNotification;

    [Label("EmailTemplate")]
    public Guid? EmailTemplateId { get; set; }

    public virtual EmailTemplate? EmailTemplate { get; set; }

    [MaxLength(10)]
    public string? ShortText { get; set; }

    [Label("Enable notification")]
    public bool IsActive { get; set; }

    [Label("Mark as urgent")]
    public bool IsUrgent { get; set; }

    /// <summary>
    /// Starts as an empty list, so a new rule has no recipients rather than a null list.
    /// </summary>
    [JsonColumn]
    [JsonColumnIndex(nameof(NotificationRecipient.ActionId))]
    public List<NotificationRecipient> Recipients { get; set; } = [];
}

public record NotificationRecipient
{
    public Guid ActionId { get; set; }

    public RecipientType RecipientType { get; set; }

    public Guid RecipientId { get; set; }

    [MaxLength(60)]
    [Label("Recipient")]
    public string? RecipientName { get; set; }
}
