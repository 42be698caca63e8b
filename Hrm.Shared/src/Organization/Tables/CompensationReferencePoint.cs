/*
 * Declares a compensation reference point setup that belongs to a legal entity and holds its lines
 * in a child collection. The composite unique index allows a setup code once per legal entity:
 * code A may appear under two legal entities but not twice under one. Attributes bind the record
 * to the named Dataverse entity, whose key combines the setup code and the legal entity.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Enums;
using Hrm.Shared.Request.Attributes;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Tables;

[ODataTable]
[Index(nameof(LegalEntityId), nameof(ReferenceSetup), IsUnique = true)]
[DataverseTable("mserp_hcmcompensationreferencepointentity", "mserp_hcmcompensationreferencepointentities")]
public record CompensationReferencePoint : BaseTable,
        IDataverseTable
{
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    [Required]
    [MaxLength(10)]
    [DataverseMap]
    [DataverseKey]
    [DataverseEditable(false)]
    public string ReferenceSetup { get; set; }

    [DataverseMapTable("mserp_dataareaid", typeof(LegalEntity), MissingRelatedRecordBehavior.Create)]
    [DataverseKey]
    [DataverseEditable(false)]
    [CustomFormLookup(typeof(LegalEntity), nameof(LegalEntity.LegalEntityId), nameof(LegalEntity.Name))]
    public Guid LegalEntityId { get; set; }

    /// <summary>
    /// Restrict blocks deleting a legal entity while any reference point still refers to it.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual LegalEntity LegalEntity { get; set; }

    [Required]
    [MaxLength(60)]
    [DataverseMap]
    [DataverseDefault]
    public string Description { get; set; }

    [DataverseMap("mserp_type")]
    [Editable(false)]
    [Range(1, 7, ErrorMessage = "The value of field {0} cannot be None")]
    [Label("Type")]
    public CompensationReferencePointType ReferencePointType { get; set; } = CompensationReferencePointType.Grade;

    public virtual ICollection<CompensationReferencePointLine> CompensationReferencePointLines { get; set; }
}
