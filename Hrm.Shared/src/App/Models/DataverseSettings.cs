/*
 * Holds the settings for one Dataverse connection as a mutable record: service principal
 * credentials, the target URI, page size, an optional periodic sync schedule and the IDs captured
 * when the connection was validated.
 */
using Hrm.Shared.App.Attributes;
using System.Text.Json.Serialization;

namespace Hrm.Shared.App.Models;

public record DataverseSettings {
    [Label("ServicePrincipalCustom")]
    public bool ServicePrincipal { get; set; }

    public Guid ClientId { get; set; }

    [Label("ServicePrincipalSecret")]
    public string ClientSecret { get; set; }

    public IntegrationTypes IntegrationType { get; set; }

    public Uri DataverseUri { get; set; }

    public int DataPaging { get; set; }

    public DateTimeOffset Validated { get; set; }

    public SyncSchedule? PeriodicSync { get; set; }

    public ValidationResultData? ValidationResults { get; set; }

    public record ValidationResultData {
        [JsonPropertyName("@odata.context")]
        public string? OdataContext { get; set; }

        [JsonPropertyName("BusinessUnitId")]
        public Guid BusinessUnitId { get; set; }

        [JsonPropertyName("UserId")]
        public Guid UserId { get; set; }

        [JsonPropertyName("OrganizationId")]
        public Guid OrganizationId { get; set; }
    }

    public class SyncSchedule {
        #pragma warning disable MA0025
        public TimeOnly Time { get; set; }
        /// <summary>
        /// Starts as an empty list, so a new schedule selects no days until some are added.
        /// </summary>
        public List<DayOfWeek> DaysOfWeek { get; set; } = new();
        #pragma warning restore MA0025
    }

    public enum IntegrationTypes {
        /// <summary>
        /// Because Disabled is 0, it is the default value of an unset IntegrationType.
        /// </summary>
        Disabled = 0,
        MsErp = 1,
    }
}
