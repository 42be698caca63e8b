using System.Text.Json.Serialization;

namespace Hrm.Shared.Connectors.BusinessCentral.Interfaces;

public interface IBusinessCentralEntity
{
    [JsonPropertyName("@odata.context")]
    string? OdataContext { get; set; }

    /// <summary>
    /// A non-null next link means there are more pages to fetch.
    /// </summary>
    [JsonPropertyName("@odata.nextLink")]
    public string? OdataNextLink { get; set; }

    /// <summary>
    /// This holds the page of records taken from the JSON value array.
    /// </summary>
    IBusinessCentralValue[] Value { get; set; }
}

/// <summary>
/// Object Business Central API
/// </summary>
public interface IBusinessCentralValue
{
    /// <summary>
    /// Gets or sets the OData eTag associated with the current object.
    /// </summary>
    [JsonPropertyName("@odata.etag")]
    [System.ComponentModel.ReadOnly(true)]
    public string? ODataEtag { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier for the entity.
    /// </summary>
    /// <remarks>This property represents a globally unique identifier (GUID) and is commonly used to
    /// reference the entity across systems or services. It should be assigned when the entity is created and should
    /// not be changed thereafter.</remarks>
    [System.ComponentModel.ReadOnly(true)]
    public Guid Id { get; set; }
}
