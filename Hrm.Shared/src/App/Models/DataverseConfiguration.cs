/*
 * Two independent switches: incoming triggers and outgoing webhooks.
 */
namespace Hrm.Shared.App.Models;

public record DataverseConfiguration
{
    public bool IncomingTriggersEnabled { get; set; }
    public bool OutgoingWebhooksEnabled { get; set; }
}
