/*
 * Join row pairing one user with one role; the unique index on both ids allows each pairing only
 * once.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;

[ODataTable]
[Index(nameof(UserId), nameof(RoleId), IsUnique = true)]
public record UserRole: BaseTable
{
    [ForeignKey(nameof(Role))]
    public Guid RoleId { get; set; }

    /// <summary>
    /// A role still assigned through these rows cannot be deleted.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Role? Role { get; set; }

    [ForeignKey(nameof(User))]
    public Guid UserId { get; set; }

    /// <summary>
    /// Deleting a user removes its role assignments.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual User? User { get; set; }
    
}
