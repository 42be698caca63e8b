/*
 * Defines a position hierarchy type record, mapped to a Dataverse table and exposed over OData,
 * whose unique Name groups its position hierarchies.
 */
using Hrm.Shared.App.Tables;

namespace Hrm.Shared.Organization.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
[DataverseTable("mserp_hcmpositionhierarchytypeentity","mserp_hcmpositionhierarchytypeentities")]
public record PositionHierarchyType : BaseTable, IDataverseTable
{
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }
    
    /// <summary>
    /// Name is required, unique by index and serves as the Dataverse key.
    /// </summary>
    [Required]
    [MaxLength(60)]
    [DataverseMap]
    [DataverseKey]
    [DataverseEditable(Editable = false)]
    public string? Name { get; set; }
    
    public virtual ICollection<PositionHierarchy>? PositionHierarchies { get; set; }
}
