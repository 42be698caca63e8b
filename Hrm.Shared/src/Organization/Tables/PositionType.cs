/*
 * Defines a position type record, mapped to a Dataverse table and exposed over OData, identified
 * by a unique PositionTypeId and carrying a description and classification.
 */
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Enums;

namespace Hrm.Shared.Organization.Tables;

[ODataTable]
[Index(nameof(PositionTypeId), IsUnique = true)]
[DataverseTable("mserp_hcmpositiontypeentity","mserp_hcmpositiontypeentities")]
public record PositionType : BaseTable, IDataverseTable
{
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }
    
    /// <summary>
    /// Required, at most 20 characters, unique by index and used as the Dataverse key.
    /// </summary>
    [MaxLength(20)]
    [Required]
    [DataverseMap]
    [DataverseKey]
    [DataverseEditable(Editable = false)]
    public string? PositionTypeId { get; set; }
    
    [MaxLength(60)]
    [DataverseMap]
    public string? Description { get; set; }
    
    [DataverseMap]
    public PositionTypeClassification Classification { get; set; }
}
