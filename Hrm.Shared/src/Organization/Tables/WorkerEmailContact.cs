using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Enums;
using Microsoft.EntityFrameworkCore;
using Hrm.Shared.Request.Attributes;
using Hrm.Shared.Interfaces;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// e-mail addresses for a worker
/// </summary>
[Table("WorkerEmailContacts")]
[ODataTable("WorkerEmailContacts")]
[DataverseTable("mserp_hcmworkercontactv3entity", "mserp_hcmworkercontactv3entities")]
[Index(nameof(WorkerId), nameof(ElectronicAddressId), IsUnique = true)]
[DataverseFixedMap("mserp_type", "200000002")]
[DataverseTableFilter("Type", WorkerContactType.Email)]
public record WorkerEmailContact : BaseTable, IDataverseTable
{
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// Key column that is never written back to Dataverse. It is unique per worker through the
    /// index on WorkerId and ElectronicAddressId.
    /// </summary>
    [Required]
    [MaxLength(40)]
    [DataverseKey]
    [DataverseEditable(false)]
    [DataverseMap("mserp_electronicaddressid")]
    public required string ElectronicAddressId { get; set; }

    /// <summary>
    /// Part of the Dataverse key together with ElectronicAddressId. Synced through the worker's
    /// personnel number; if no matching Worker exists, one is created rather than the row being
    /// rejected.
    /// </summary>
    [Required]
    [DataverseKey]
    [DataverseMapTable("mserp_personnelnumber", typeof(Worker), onMissingRelatedRecord: MissingRelatedRecordBehavior.Create)]
    [DataverseEditable(false)]
    [CustomFormLookup(typeof(Worker), nameof(Worker.PersonnelNumber), nameof(Worker.Name))]
    public required Guid WorkerId { get; set; }

    public virtual Worker Worker { get; set; } = null!;

    /// <summary>
    /// Gets or sets the actual e-mail, e.g. e-mail@example.com
    /// </summary>
    [Required]
    [MaxLength(255)]
    [DataverseMap("mserp_locator")]
    [EmailAddress]
    public required string Email { get; set; }

    /// <summary>
    /// Gets or sets e.g. the type of e-mail, such as private, professional, general request, ...
    /// </summary>
    [MaxLength(60)]
    [DataverseMap()]
    public string? Description { get; set; }

    /// <summary>
    /// Gets or sets if this is the primary contact method.
    /// </summary>
    [DataverseMapEnumToBool(200000001, 200000000)]
    [Label("Primary")]
    public bool IsPrimary { get; set; } = false;

    /// <summary>
    /// Static and always Email, so it is neither stored nor serialized. It is read on incoming sync
    /// only and never sent outgoing.
    /// </summary>
    [NotMapped]
    [IgnoreDataMember()]
    [JsonIgnore()]
    [DataverseMap()]
    [DataverseNotMapOutgoing()]
    public static WorkerContactType Type => WorkerContactType.Email;
}
