using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

using Hrm.Shared.Connectors.BusinessCentral.Attributes;
using Hrm.Shared.Connectors.BusinessCentral.Interfaces;

namespace Hrm.Shared.Connectors.BusinessCentral.Models;

/// <summary>
/// Response envelope for the "environments" collection. Value holds one page of results, and
/// OdataNextLink carries the link to the next page when the service returns one.
/// </summary>
[BusinessCentralTable("environments")]
public record BusinessCentralEnvironment : IBusinessCentralEntity
{
    /// <inheritdoc cref="IBusinessCentralEntity.OdataContext" />
    [JsonPropertyName("@odata.context")]
    public string OdataContext { get; set; } = default!;
    
    /// <inheritdoc cref="IBusinessCentralEntity.OdataNextLink" />
    [JsonPropertyName("@odata.nextLink")]
    public string OdataNextLink { get; set; } = default!;
    
    /// <inheritdoc cref="IBusinessCentralEntity.Value" />
    public Environment[] Value { get; set; } = [];
    /// <summary>
    /// Interface view of Value. The setter casts, so it accepts only an array whose runtime type is
    /// Environment[]; anything else throws InvalidCastException. The getter hands out the same
    /// array through array covariance. Writing an element that is not an Environment through the
    /// interface throws ArrayTypeMismatchException rather than widening the array.
    /// </summary>
    IBusinessCentralValue[] IBusinessCentralEntity.Value { get => Value; set => Value = (Environment[])value; }

    /// <summary>
    /// Environment
    /// </summary>
    public record Environment : IBusinessCentralValue
    {
        /// <inheritdoc cref="IBusinessCentralValue.ODataEtag" />
        [JsonPropertyName("@odata.etag")]
        [ReadOnly(true)]
        public string ODataEtag { get; set; } = default!;
        
        /// <summary>
        /// The id, as a `guid`.
        /// </summary>
        [Required]
        [ReadOnly(true)]
        public System.Guid Id { get; set; } = default!;

        /// <summary>
        /// The friendlyName, as a `string`.
        /// </summary>
        public string FriendlyName { get; set; } = default!;

        /// <summary>
        /// The type, as a `string`.
        /// </summary>
        public string Type { get; set; } = default!;

        /// <summary>
        /// The name, as a `string`.
        /// </summary>
        [Required]
        public string Name { get; set; } = default!;

        /// <summary>
        /// The countryCode, as a `string`.
        /// </summary>
        public string CountryCode { get; set; } = default!;

        /// <summary>
        /// The applicationFamily, as a `string`.
        /// </summary>
        public string ApplicationFamily { get; set; } = default!;

        /// <summary>
        /// The aadTenantId, as a `guid`.
        /// </summary>
        public System.Guid AadTenantId { get; set; } = default!;

        /// <summary>
        /// The applicationVersion, as a `string`.
        /// </summary>
        public string ApplicationVersion { get; set; } = default!;

        /// <summary>
        /// The status, as a `string`.
        /// </summary>
        public string Status { get; set; } = default!;

        /// <summary>
        /// The webClientLoginUrl, as a `string`.
        /// </summary>
        public string WebClientLoginUrl { get; set; } = default!;

        /// <summary>
        /// The webServiceUrl, as a `string`.
        /// </summary>
        public string WebServiceUrl { get; set; } = default!;

        /// <summary>
        /// The locationName, as a `string`.
        /// </summary>
        public string LocationName { get; set; } = default!;

        /// <summary>
        /// The platformVersion, as a `string`.
        /// </summary>
        public string PlatformVersion { get; set; } = default!;

        /// <summary>
        /// The ringName, as a `string`.
        /// </summary>
        public string RingName { get; set; } = default!;

        /// <summary>
        /// The appInsightsKey, as a `string`.
        /// </summary>
        public string AppInsightsKey { get; set; } = default!;
    }
}
