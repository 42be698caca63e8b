/*
 * Stores one employee record from Business Central as a database row, keyed by the owning
 * connector entity, the company and the remote employee id. The remote fields sit together in one
 * JSON column rather than one column each. The nested Record type is the shape of that JSON and
 * implements IBusinessCentralValue.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Encodings.Web;
using System.Text.Json;

using Microsoft.EntityFrameworkCore;

using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Connectors.BusinessCentral.Interfaces;

namespace Hrm.Shared.Connectors.BusinessCentral.Tables;

/// <summary>
/// The unique index allows only one row for each mix of entity, company and remote id. The same
/// remote id may still appear under another company or entity.
/// </summary>
[Table("BusinessCentralEmployees")]
[Index(nameof(BusinessCentralEntityId), nameof(BusinessCentralCompanyId), nameof(BusinessCentralId), IsUnique = true)]
public record BusinessCentralEmployee : BaseTable
{
    public Guid           BusinessCentralEntityId { get; set; } = default!;
    /// <summary>
    /// Deleting the owning BusinessCentralEntity deletes its employee rows with it.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual BusinessCentralEntity BusinessCentralEntity { get; set; } = default!;
    public Guid BusinessCentralCompanyId { get; set; } = default!;
    public Guid BusinessCentralId        { get; set; } = default!;
    public Guid RefEmploymenId           { get; set; } = default!;

    /// <summary>
    /// Starts as an empty Record, so a new row never holds a null value here.
    /// </summary>
    [JsonColumn]
    public Record BusinessCentralRecord { get; set; } = new();

    public record Record : IBusinessCentralValue
    {
        [System.Text.Json.Serialization.JsonPropertyName("@odata.etag")]
        [System.ComponentModel.ReadOnly(true)]
        public string?         ODataEtag             { get; set; }
        [System.ComponentModel.ReadOnly(true)]
        public          Guid   Id                    { get; set; }
        public          string? Number                { get; set; }
        [System.ComponentModel.ReadOnly(true)]
        public string?         DisplayName           { get; set; }
        public string?         GivenName             { get; set; }
        public string?         MiddleName            { get; set; }
        public string?         Surname               { get; set; }
        public string?         JobTitle              { get; set; }
        public string?         AddressLine1          { get; set; }
        public string?         AddressLine2          { get; set; }
        public string?         City                  { get; set; }
        public string?         State                 { get; set; }
        public string?         Country               { get; set; }
        public string?         PostalCode            { get; set; }
        public string?         PhoneNumber           { get; set; }
        public string?         MobilePhone           { get; set; }
        public string?         Email                 { get; set; }
        public string?         PersonalEmail         { get; set; }
        /// <summary>
        /// Date values are kept as strings, so this type does no date parsing or checking.
        /// </summary>
        public string?         EmploymentDate        { get; set; }
        public string?         TerminationDate       { get; set; }
        public string?         Status                { get; set; }
        public string?         BirthDate             { get; set; }
        public string?         StatisticsGroupCode   { get; set; }
        [System.ComponentModel.ReadOnly(true)]
        public DateTimeOffset  LastModifiedDateTime  { get; set; }
        /// <summary>
        /// NotMapped keeps Picture out of the EF Core model, so it is not stored with the row.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public virtual BusinessCentralPicture.Record? Picture { get; set; }
    }
}
