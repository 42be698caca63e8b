/*
 * Holds a job function with its code, description and regulatory job category, synced with a
 * Dataverse table.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Enums;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Organization.Tables;

[DataverseTable("mserp_hcmjobfunctionentity", "mserp_hcmjobfunctionentities")]
[Index(nameof(JobFunctionId), IsUnique = true)]
[ODataTable]
public record JobFunction: BaseTable,
    IDataverseTable
{
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// The unique index above keeps this code distinct across rows; it is required, limited to 15
    /// characters and also serves as the Dataverse key.
    /// </summary>
    [Required, DataverseKey, MaxLength(15),
     DataverseMap, DataverseEditable(false), Label("Function")]
    public required string JobFunctionId { get; set; }

    [Required, DataverseMap, MaxLength(60)]
    public required string Description { get; set; }

    [DataverseMap]
    public RegulatoryJobCategory RegulatoryJobCategory { get; set; }
}
