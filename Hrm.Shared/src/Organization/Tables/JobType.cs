/*
 * Holds a job type with its code, description, hourly-pay flag and exempt status, synced with a
 * Dataverse table.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Enums;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Organization.Tables;

[DataverseTable("mserp_hcmjobtypeentity", "mserp_hcmjobtypeentities")]
[Index(nameof(JobTypeId), IsUnique = true)]
[ODataTable]
public record JobType: BaseTable,
    IDataverseTable
{
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    [Required, DataverseKey, MaxLength(15),
     DataverseMap, DataverseEditable(false), Label("JobType")]
    public required string JobTypeId { get; set; }

    [Required, DataverseMap,  DataverseDefault(null), MaxLength(60)]
    public string? Description { get; set; }

    /// <summary>
    /// Converted to and from Dataverse through an enum-to-bool mapping rather than a plain column
    /// map.
    /// </summary>
    [DataverseMapEnumToBool(null, 200000001, 200000000)]
    public bool PaidHourly { get; set; }

    /// <summary>
    /// Range validation rejects any value outside 1 to 3, and its error message calls such a value
    /// None.
    /// </summary>
    [DataverseMap, Range(1, 3, ErrorMessage = "The value of field {0} cannot be None")]
    public ExemptStatus ExemptStatus { get; set; } = ExemptStatus.Exempt;
}
