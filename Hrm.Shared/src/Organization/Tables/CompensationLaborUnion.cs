/*
 * Declares the labor union row: a union code, a name and a negotiation flag. Attributes bind it to
 * the named Dataverse entity.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Tables;

[ODataTable]
[Index(nameof(UnionId), IsUnique = true)]
[DataverseTable("mserp_hcmlaborunionentity", "mserp_hcmlaborunionentities")]
public record CompensationLaborUnion : BaseTable,
        IDataverseTable
{
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// The unique index makes this code the local natural key, so saving a second row with the same
    /// code fails.
    /// </summary>
    [Required]
    [MaxLength(15)]
    [DataverseMap]
    [DataverseKey]
    [DataverseEditable(false)]
    [Label("LaborUnion")]
    public string UnionId { get; set; }

    [Required]
    [MaxLength(60)]
    [DataverseMap]
    public string Name { get; set; }

    [DataverseMapEnumToBool(null, 200000001, 200000000)]
    public bool EntitledToNegotiate { get; set; }
}
