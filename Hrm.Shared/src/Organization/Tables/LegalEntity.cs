using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Enums;
using Microsoft.EntityFrameworkCore;
using TimeZone = Hrm.Shared.Organization.Enums.TimeZone;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// LegalEntityId is a required code of at most four characters, and the unique index keeps it from
/// repeating across legal entities.
/// </summary>
[Table("LegalEntities")]
[ODataTable("LegalEntities")]
[Index(nameof(LegalEntityId), IsUnique = true)]
[DataverseTable("mserp_omlegalentity", "mserp_omlegalentities")]
public record LegalEntity : BaseTable, IDataverseTable
{
    /// <summary>
    ///     GUID value of the record in Dataverse
    /// </summary>
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    ///     Code for an operating unit. For each operating unit, enter a unique value in this field and then configure the
    ///     operating unit.
    /// </summary>
    [Required]
    [MaxLength(4)]
    [DataverseMap(null)]
    [DataverseKey]
    [DataverseEditable(false)]
    public string LegalEntityId { get; set; } = null!;

    /// <summary>
    /// Name is required and capped at 160 characters.
    /// </summary>
    [Required]
    [MaxLength(160)]
    [DataverseMap(null)]
    [DataverseDefault(null)]
    public string Name { get; set; } = null!;

    /// <summary>
    /// TimeZone is the Organization enum through the alias at the top, not System.TimeZone.
    /// </summary>
    [DataverseMap(null)] public TimeZone TimeZone { get; set; }

    [DataverseNotMapIncomming] public bool EnableEmployees { get; set; }

    [DataverseNotMapIncomming] public bool EnableContractors { get; set; }

    public virtual ICollection<Employment>? Employments { get; set; }

    public virtual List<LegalEntityCostCenterRel>? LegalEntityCostCenterRels { get; set; }
}
