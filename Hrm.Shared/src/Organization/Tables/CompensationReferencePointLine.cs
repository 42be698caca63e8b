using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Request.Attributes;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Tables;

[ODataTable]
[Index(nameof(CompensationReferencePointId), nameof(LineNum), IsUnique = true)]
[DataverseTable("mserp_hcmcompensationreferencepointsetuplineentity", "mserp_hcmcompensationreferencepointsetuplineentities")]
public record CompensationReferencePointLine : BaseTable,
        IDataverseTable
{
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// The parent is resolved through its DataverseId. The second attribute also carries the
    /// parent's LegalEntityId, because a setup code is unique only within one legal entity.
    /// </summary>
    [DataverseKey]
    [Required]
    [DataverseEditable(false)]
    [DataverseMapTable("_mserp_fk_hrccomprefpointsetup_id_value", typeof(CompensationReferencePoint), nameof(CompensationReferencePoint.DataverseId), "mserp_refpointsetupid")]
    [DataverseMapIncludeOutgoingTable("mserp_dataareaid", nameof(CompensationReferencePoint.LegalEntityId), typeof(LegalEntity))]
    [CustomFormLookup(typeof(CompensationReferencePoint), nameof(CompensationReferencePoint.ReferenceSetup), nameof(CompensationReferencePoint.Description))]
    public required Guid CompensationReferencePointId { get; set; }

    /// <summary>
    /// Restrict keeps a reference point from being deleted while lines remain under it.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual CompensationReferencePoint CompensationReferencePoint { get; set; }

    [Precision(32, 16)]
    [DataverseMap]
    [DataverseKey]
    public decimal LineNum { get; set; }

    [Required]
    [MaxLength(10)]
    [DataverseMap]
    [DataverseEditable(false)]
    public required string RefPointId { get; set; }

    [Required]
    [MaxLength(60)]
    [DataverseMap]
    public required string Description { get; set; }
}
