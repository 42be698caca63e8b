/*
 * Maps one page of the API's "companies" response: the OData context, the next-page link and an
 * array of company records. The records are also exposed as generic values through the entity
 * interface.
 */
using Hrm.Shared.Connectors.BusinessCentral.Attributes;
using Hrm.Shared.Connectors.BusinessCentral.Interfaces;
using System.Text.Json.Serialization;

namespace Hrm.Shared.Connectors.BusinessCentral.Models;

[BusinessCentralTable("companies")]
public record BusinessCentralCompany : IBusinessCentralEntity
{
    [JsonPropertyName("@odata.context")]
    public string? OdataContext { get; set; }

    [JsonPropertyName("@odata.nextLink")]
    public string? OdataNextLink { get; set; }

    public Tables.BusinessCentralCompany.
        Record[] Value { get; set; } = [];

    IBusinessCentralValue[] IBusinessCentralEntity.Value
    {
        get => Value;
        // The cast succeeds only if the array's runtime type is a company-record array. An array
        // of any other element type, even one holding company records, throws
        // InvalidCastException.
        set => Value = (Tables.BusinessCentralCompany.Record[])value;
    }
}
