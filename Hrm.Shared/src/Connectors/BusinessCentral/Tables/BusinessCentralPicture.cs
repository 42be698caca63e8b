/*
 * Defines the EF Core table that stores one synced picture per entity, company, employee and
 * remote id. A unique index covers these four ids. Each row also holds a local worker-image id and
 * keeps the picture's full API record as a JSON column.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Hrm.Shared.Connectors.BusinessCentral.Tables;

[Index(
    nameof(BusinessCentralEntityId), 
    nameof(BusinessCentralCompanyId), 
    nameof(BusinessCentralEmployeeId), 
    nameof(BusinessCentralId), 
    IsUnique = true
)]
[Table("BusinessCentralPictures")]
public partial record BusinessCentralPicture : BaseTable
{
    public Guid BusinessCentralEntityId { get; set; }

    /// <summary>
    /// With cascade delete, removing the parent entity row also deletes its picture rows.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual BusinessCentralEntity? BusinessCentralEntity { get; set; }

    public Guid BusinessCentralCompanyId { get; set; }

    public Guid BusinessCentralEmployeeId { get; set; }

    public Guid BusinessCentralId { get; set; }

    public Guid RefWorkerImageId { get; set; }

    /// <summary>
    /// Record here resolves to the nested picture record type. The initializer keeps it non-null on
    /// new rows.
    /// </summary>
    [JsonColumn]
    public Record BusinessCentralRecord { get; set; } = new();
}
