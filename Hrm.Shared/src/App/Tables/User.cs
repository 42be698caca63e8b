/*
 * Models an application user keyed by a unique UserName, carrying tenant, access level, an
 * optional link to a Worker, role and notification collections, and two settings objects marked
 * JsonColumn. PrintMembers extends the inherited record text with every property in declaration
 * order, so a property added to the record has to be appended there to show up in ToString.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.Organization.Tables;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;

[ODataTable("User")]
[Index(nameof(UserName), IsUnique = true)]
public record User : BaseTable
{
    [Required]
    [MaxLength(255)]
    public string? UserName { get; set; }

    [MaxLength(256)]
    public string? Oid { get; set; }

    public bool Active { get; set; }

    /// <summary>
    /// Initialised to a new instance, so it is non-null on a freshly constructed user even before
    /// any data is loaded.
    /// </summary>
    [JsonColumn]
    public UserSettings UserSettings { get; set; } = new();

    public virtual ICollection<UserRole>? UserRoles { get; set; }

    public Guid TenantId { get; set; }

    [MaxLength(256)]
    public string? DisplayName { get; set; }

    /// <summary>
    /// Editable(false) marks the field as not editable; new users start at StaffUser.
    /// </summary>
    [Editable(false)]
    public AccessLevel AccessLevel { get; set; } = AccessLevel.StaffUser;

    [MaxLength(2)]
    public string? Letters { get; set; }

    [ForeignKey(nameof(Worker))]
    public Guid? WorkerId { get; set; }

    /// <summary>
    /// SetNull clears WorkerId instead of deleting the user when the linked worker is deleted.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.SetNull)]
    [Label("WorkerName")]
    public virtual Worker? Worker { get; set; }

    public bool IsExternal { get; set; }

    public string? UserImage { get; set; }

    public virtual ICollection<Notification>? Notifications { get; set; }

    /// <summary>
    /// Non-nullable, so until it is set it holds default(DateTimeOffset), which is
    /// DateTimeOffset.MinValue.
    /// </summary>
    [Editable(false)] public DateTimeOffset LastLogon { get; set; }

    public bool GrantAccessToAllLegalentities { get; set; }

    public bool GrantAccessToSpecificLegalEntities { get; set; }

    [JsonColumn]
    public List<UserLegalEntitySettings> UserLegalEntitySettings { get; set; } = [];

    protected override bool PrintMembers(StringBuilder builder)
    {
        if (base.PrintMembers(builder)) builder.Append(", ");
        builder.Append($"{nameof(UserName)} = ");
        builder.Append(UserName);
        builder.Append($", {nameof(Oid)} = ");
        builder.Append(Oid);
        builder.Append($", {nameof(Active)} = ");
        builder.Append(Active.ToString());
        builder.Append($", {nameof(UserSettings)} = ");
        builder.Append(UserSettings);
        builder.Append($", {nameof(UserRoles)} = ");
        builder.Append(UserRoles);
        builder.Append($", {nameof(TenantId)} = ");
        builder.Append(TenantId.ToString());
        builder.Append($", {nameof(DisplayName)} = ");
        builder.Append(DisplayName);
        builder.Append($", {nameof(AccessLevel)} = ");
        builder.Append(AccessLevel.ToString());
        builder.Append($", {nameof(Letters)} = ");
        builder.Append(Letters);
        builder.Append($", {nameof(WorkerId)} = ");
        // A null WorkerId prints as an empty string, since Nullable<T>.ToString returns empty when
        // there is no value.
        builder.Append(WorkerId.ToString());
        builder.Append($", {nameof(Worker)} = ");
        builder.Append(Worker);
        builder.Append($", {nameof(IsExternal)} = ");
        builder.Append(IsExternal.ToString());
        builder.Append($", {nameof(UserImage)} = ");
        builder.Append(UserImage);
        builder.Append($", {nameof(Notifications)} = ");
        // A null collection appends nothing, as StringBuilder.Append(object) skips null.
        builder.Append(Notifications);
        builder.Append($", {nameof(LastLogon)} = ");
        builder.Append(LastLogon.ToString());
        builder.Append($", {nameof(GrantAccessToAllLegalentities)} = ");
        builder.Append(GrantAccessToAllLegalentities.ToString());
        builder.Append($", {nameof(GrantAccessToSpecificLegalEntities)} = ");
        builder.Append(GrantAccessToSpecificLegalEntities.ToString());
        builder.Append($", {nameof(UserLegalEntitySettings)} = ");
        builder.Append(UserLegalEntitySettings);
        return true;
    }
}
