using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Enums;
using Hrm.Shared.Request.Attributes;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Text;
using System.Text.Json.Serialization;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// A phone number recorded for a worker. Stored in the Dataverse entity
/// <c>mserp_hcmworkercontactv3entity</c>, which is shared with other contact
/// types; rows are filtered to and written with the phone contact type.
/// </summary>
[Table("WorkerPhoneContacts")]
[ODataTable("WorkerPhoneContacts")]
[Index(nameof(WorkerId), nameof(ElectronicAddressId), IsUnique = true)]
[DataverseTable("mserp_hcmworkercontactv3entity", "mserp_hcmworkercontactv3entities")]
[DataverseTableFilter("Type", WorkerContactType.Phone)]
[DataverseFixedMap("mserp_type", "200000001")]
public record WorkerPhoneContact : BaseTable, IDataverseTable
{
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// Electronic address ID; Dataverse key field
    /// <c>mserp_electronicaddressid</c>. Not editable in Dataverse.
    /// </summary>
    [Required]
    [MaxLength(40)]
    [DataverseKey]
    [DataverseEditable(false)]
    [DataverseMap("mserp_electronicaddressid")]
    public required string ElectronicAddressId { get; set; }

    /// <summary>
    /// Reference to the owning <see cref="Worker"/>, mapped to the Dataverse
    /// column <c>mserp_personnelnumber</c>. A missing related worker is
    /// created. Not editable in Dataverse.
    /// </summary>
    [Required]
    [DataverseKey]
    [DataverseMapTable("mserp_personnelnumber", typeof(Worker), MissingRelatedRecordBehavior.Create)]
    [DataverseEditable(false)]
    [CustomFormLookup(typeof(Worker), nameof(Worker.PersonnelNumber), nameof(Worker.Name))]
    public required Guid WorkerId { get; set; }
    /// <summary>
    /// Navigation for WorkerId. It is virtual so EF Core lazy-loading proxies can override it when
    /// they are enabled.
    /// </summary>
    public virtual Worker? Worker { get; set; }

    /// <summary>
    /// The phone number (Dataverse column <c>mserp_locator</c>).
    /// </summary>
    [Required]
    [MaxLength(255)]
    [DataverseMap("mserp_locator")]
    public required string PhoneNumber { get; set; }

    /// <summary>
    /// Optional description of the contact.
    /// </summary>
    [MaxLength(60)]
    [DataverseMap(null)]
    public string? Description { get; set; }

    /// <summary>
    /// The phone extension, when applicable.
    /// </summary>
    [MaxLength(10)]
    [DataverseMap(null)]
    [Label("Extension")]
    public string? LocatorExtension { get; set; }

    /// <summary>
    /// True when this is the worker's primary phone number.
    /// </summary>
    [DataverseMapEnumToBool(null, 200000001, 200000000)]
    [Label("Primary")]
    public bool IsPrimary { get; set; }

    /// <summary>
    /// The fixed contact type of this table.
    /// </summary>
    [NotMapped]
    [IgnoreDataMember]
    [JsonIgnore]
    [DataverseMap(null)]
    [DataverseNotMapOutgoing]
    public static new WorkerContactType Type => WorkerContactType.Phone;

    /// <summary>
    /// Keeps the record's usual "WorkerPhoneContact { ... }" text shape, with the members written
    /// by PrintMembers below.
    /// </summary>
    public override string ToString()
    {
        var sb = new StringBuilder();

        sb.Append($"{nameof(WorkerPhoneContact)}");

        sb.Append(" { ");
        // This type's PrintMembers always returns true, so a space always comes before the closing
        // brace, e.g. "WorkerPhoneContact { ..., IsPrimary = True }".
        if (PrintMembers(sb))
            sb.Append(' ');

        sb.Append('}');

        return sb.ToString();
    }

    /// <summary>
    /// Base members come first. The ", " separator is added only when the base reported that it
    /// wrote something. The static Type is not printed.
    /// </summary>
    protected override bool PrintMembers(StringBuilder builder)
    {
        if (base.PrintMembers(builder))
            builder.Append(", ");

        builder.Append($"{nameof(DataverseId)} = {DataverseId}");
        builder.Append($", {nameof(ElectronicAddressId)} = {ElectronicAddressId}");
        builder.Append($", {nameof(WorkerId)} = {WorkerId}");
        // Interpolating a null value gives an empty string, so a worker that isn't loaded shows as
        // "Worker = ".
        builder.Append($", {nameof(Worker)} = {Worker}");
        builder.Append($", {nameof(PhoneNumber)} = {PhoneNumber}");
        builder.Append($", {nameof(Description)} = {Description}");
        builder.Append($", {nameof(LocatorExtension)} = {LocatorExtension}");
        builder.Append($", {nameof(IsPrimary)} = {IsPrimary}");

        // Tells callers that members were written, so they add the trailing separator.
        return true;
    }
}
