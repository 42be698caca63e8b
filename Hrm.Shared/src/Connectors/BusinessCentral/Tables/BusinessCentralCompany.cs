/*
 * Stores one Business Central company per row, tied to its owning BusinessCentralEntity, with the
 * nested Record holding the company's fields under the app's JsonColumn attribute.
 */
using Hrm.Shared.Connectors.BusinessCentral.Interfaces;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;

namespace Hrm.Shared.Connectors.BusinessCentral.Tables;
#pragma warning disable CA1034

[Table("BusinessCentralCompanies")]
[Index(nameof(BusinessCentralEntityId), nameof(BusinessCentralId), IsUnique = true)]
public record BusinessCentralCompany : App.Tables.BaseTable
{
    public record Record : IBusinessCentralValue
    {
        [System.Text.Json.Serialization.JsonPropertyName("@odata.etag")]
        [System.ComponentModel.ReadOnly(true)]
        public string? ODataEtag { get; set; }

        [System.ComponentModel.ReadOnly(true)]
        public Guid Id { get; set; }
        public string? SystemVersion { get; set; }
        public long TimeStamp { get; set; }
        public string? Name { get; set; }
        public string? DisplayName { get; set; }
        public string? BusinessProfileId { get; set; }
    }

    public Guid BusinessCentralEntityId { get; set; }

    /// <summary>
    /// Deleting the owning BusinessCentralEntity also deletes its companies.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual BusinessCentralEntity? BusinessCentralEntity { get; set; }

    public Guid BusinessCentralId { get; set; }

    [App.Attributes.JsonColumn()]
    public Record BusinessCentralRecord { get; set; } = new();
}
