/*
 * Holds a job family, identified by its JobFamilyId text, stored in the JobFamilies table and
 * synced with a Dataverse table.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Organization.Tables;

[Table("JobFamilies")]
[DataverseTable("mserp_hcmjobfamilyentity", "mserp_hcmjobfamilyentities")]
[ODataTable("JobFamilies")]
[Index(nameof(JobFamilyId), IsUnique = true)]
public record JobFamily: BaseTable,
    IDataverseTable
{
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// The unique index above means no two families share this id, which is required and limited to
    /// 100 characters.
    /// </summary>
    [Required, DataverseKey, MaxLength(100),
     DataverseMap, DataverseEditable(false), Label("Family")]
    public required string JobFamilyId { get; set; }

    [DataverseMap, MaxLength(250)]
    public string? Description { get; set; }

    public virtual ICollection<Job>? Jobs { get; set; }
}
