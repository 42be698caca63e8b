/*
 * Defines the join entity linking one role to one privilege, where a unique index on (RoleId,
 * PrivilegeId) allows each pair only once; PrintMembers extends the inherited record text with
 * both keys and navigations.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text;
using Hrm.Shared.App.Attributes;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;

[ODataTable("PrivilegeJoinTable", "AppApi")]
[Index(nameof(RoleId), nameof(PrivilegeId), IsUnique = true)]
public record RolePrivilege : BaseTable
{
    [ForeignKey(nameof(Privilege))]
    public Guid PrivilegeId { get; set; }

    /// <summary>
    /// Restrict blocks deleting a privilege still referenced here, whereas Role below uses Cascade,
    /// so deleting a role removes its rows.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Privilege? Privilege { get; set; }

    [ForeignKey(nameof(Role))]
    public Guid RoleId { get; set; }

    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual Role? Role { get; set; }

    protected override bool PrintMembers(StringBuilder builder)
    {
        if (base.PrintMembers(builder)) builder.Append(", ");
        builder.Append($"{nameof(PrivilegeId)} = ");
        builder.Append(PrivilegeId.ToString());
        builder.Append($", {nameof(Privilege)} = ");
        builder.Append(Privilege);
        builder.Append($", {nameof(RoleId)} = ");
        builder.Append(RoleId.ToString());
        builder.Append($", {nameof(Role)} = ");
        builder.Append(Role);
        return true;
    }
}
