/*
 * Holds one page of a Business Central picture response: the OData context and next-link metadata
 * plus the picture records. Tables.BusinessCentralPicture is written out in full because this
 * record has the same simple name.
 */
using System.Text.Json.Serialization;

using Hrm.Shared.Connectors.BusinessCentral.Attributes;
using Hrm.Shared.Connectors.BusinessCentral.Interfaces;
using Hrm.Shared.Connectors.BusinessCentral.Tables;

namespace Hrm.Shared.Connectors.BusinessCentral.Models;

[BusinessCentralTable("picture")]
public record BusinessCentralPicture : IBusinessCentralEntity
{
    /// <inheritdoc cref="IBusinessCentralEntity.OdataContext" />
    [JsonPropertyName("@odata.context")]
    public string OdataContext { get; set; } = default!;
    
    /// <inheritdoc cref="IBusinessCentralEntity.OdataNextLink" />
    [JsonPropertyName("@odata.nextLink")]
    public string OdataNextLink { get; set; } = default!;
    
    /// <inheritdoc cref="IBusinessCentralEntity.Value" />
    public Tables.BusinessCentralPicture.Record[] Value { get; set; } = [];
    /// <summary>
    /// The setter casts the whole array, so it throws InvalidCastException unless the array's
    /// runtime element type is Record or a type derived from it.
    /// </summary>
    IBusinessCentralValue[] IBusinessCentralEntity.Value { get => Value; set => Value = (Tables.BusinessCentralPicture.Record[])value; }
}
