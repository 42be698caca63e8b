/*
 * Maps a JSON list response: an OData context string plus environment entries, each composing a
 * display name.
 */
using System.Text.Json.Serialization;

namespace Hrm.Shared.App.Models;

public class DataverseDiscoList
{
    [JsonPropertyName("@odata.context")]
    public string? OdataContext { get; set; }

    /// <summary>
    /// Initialised empty, so Value stays non-null when the JSON omits it.
    /// </summary>
    public List<ValueItem> Value { get; set; } = new();

    public record ValueItem
    {
        public bool IsUserSysAdmin { get; set; }
        public string? Region { get; set; }
        public string? TenantId { get; set; }
        public string? EnvironmentId { get; set; }
        public string? DatacenterId { get; set; }
        public string? DatacenterName { get; set; }

        public string? Id { get; set; }
        public string? UniqueName { get; set; }
        public string? UrlName { get; set; }
        public string? FriendlyName { get; set; }
        public string? Version { get; set; }
        public string? Url { get; set; }
        public string? ApiUrl { get; set; }
        /// <summary>
        /// Example: FriendlyName "Dev", Version "9.2", admin true gives "Dev (version: 9.2, Admin:
        /// True)"; a null part renders empty.
        /// </summary>
        public virtual string? DisplayName => $"{this.FriendlyName} (version: {this.Version}, Admin: {this.IsUserSysAdmin})";
    }
}
