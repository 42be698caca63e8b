/*
 * Holds one profile picture per worker, with the worker's id serving as the primary key.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Connectors.BusinessCentral.Attributes;
using Hrm.Shared.Connectors.BusinessCentral.Tables;
using Hrm.Shared.Request.Attributes;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// The profile picture of a worker
/// </summary>
[ODataTable()]
[PrimaryKey(nameof(WorkerId))]
[Index(nameof(WorkerId), IsUnique = true)]
[BusinessCentralEntity(typeof(BusinessCentralPicture))]
public record WorkerImage : BaseTable
{
    [CustomFormLookup(typeof(Worker), nameof(Worker.PersonnelNumber), nameof(Worker.Name))]
    public Guid WorkerId { get; set; }

    /// <summary>
    /// Restrict keeps EF Core from cascading a worker's deletion to this row, so the image has to
    /// be removed first.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Worker Worker { get; set; } = default!;

    /// <summary>
    /// Stored in the database but left out of data-contract serialization, whereas ProfileImageUri
    /// below is serialized but has no column.
    /// </summary>
    [StringLength(100)]
    [IgnoreDataMember]
    public string? ProfileImage { get; set; }

    [NotMapped]
    [DataMember()]
    public string? ProfileImageUri { get; set; }
}
