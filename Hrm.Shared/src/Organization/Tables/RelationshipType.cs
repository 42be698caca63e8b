/*
 * Defines a relationship-type record that Entity Framework Core stores with a unique index on Name
 * and that is paired with the Dataverse table named in its attribute. Class-level filters tie
 * PartyAType and PartyBType to DirPartyType.Person, and fixed maps pin both party-type columns to
 * one constant. The two party-type properties are static constants that are kept out of the
 * database, JSON, data-contract serialization and import/export.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Enums;
using Hrm.Shared.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Organization.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
[DataverseTable("mserp_dirrelationshiptypeentity", "mserp_dirrelationshiptypeentities")]
[DataverseTableFilter(nameof(PartyAType), DirPartyType.Person)]
[DataverseTableFilter(nameof(PartyBType), DirPartyType.Person)]
[DataverseFixedMap("mserp_partyatype", "200000001")]
[DataverseFixedMap("mserp_partybtype", "200000001")]
public record RelationshipType : BaseTable, IDataverseTable
{
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// Name is the Dataverse key and maps explicitly to the mserp_id column, and the unique index
    /// makes a duplicate name fail on save.
    /// </summary>
    [Required]
    [MaxLength(20)]
    [DataverseMap("mserp_id")]
    [DataverseKey]
    [DataverseEditable(false)]
    public string? Name { get; set; }

    [MaxLength(60)]
    [DataverseMap]
    public string? Description { get; set; }

    /// <summary>
    /// As a static property with only a getter, PartyAType always returns Person, and NotMapped and
    /// JsonIgnore keep it out of the EF Core model and out of JSON.
    /// </summary>
    [NotMapped]
    [IgnoreDataMember]
    [JsonIgnore]
    [DataverseMap]
    [DataverseNotMapOutgoing]
    [ImportExportExclude]
    public static DirPartyType PartyAType { get; } = DirPartyType.Person;

    [NotMapped]
    [IgnoreDataMember]
    [JsonIgnore]
    [DataverseMap]
    [DataverseNotMapOutgoing]
    [ImportExportExclude]
    public static DirPartyType PartyBType { get; } = DirPartyType.Person;

    [MaxLength(60)]
    [DataverseMap]
    public string? RelationshipAToB { get; set; }

    [MaxLength(60)]
    [DataverseMap]
    public string? RelationshipBToA { get; set; }

    /// <summary>
    /// AllowDependent reads and writes the column named mserp_symmetric, using the same option pair
    /// as the other flags.
    /// </summary>
    [Label("AllowDependent")]
    [DataverseMapEnumToBool("mserp_symmetric", 200000001, 200000000)]
    public bool AllowDependent { get; set; }

    /// <summary>
    /// SystemType is mapped to Dataverse but excluded from import and export, so files cannot set
    /// it.
    /// </summary>
    [DataverseMap]
    [ImportExportExclude]
    public DirSystemRelationshipType SystemType { get; set; }
}
