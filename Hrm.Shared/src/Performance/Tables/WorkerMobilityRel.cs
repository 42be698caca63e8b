/*
 * Stores one link between a worker and a mobility entry, with an optional note, and the unique
 * index rejects duplicate pairs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Tables;

namespace Hrm.Shared.Performance.Tables;

[ODataTable]
[Index(nameof(WorkerId), nameof(MobilityId), IsUnique = true)]
public record WorkerMobilityRel : BaseTable
{
    public Guid WorkerId { get; set; }

    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual Worker? Worker { get; set; }

    public Guid MobilityId { get; set; }

    /// <summary>
    /// Deleting a worker removes its links, but a mobility that is still linked cannot be deleted.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Mobility? Mobility { get; set; }

    [MaxLength(250)]
    public string? Note { get; set; }
}
