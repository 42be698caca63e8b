/*
 * Links a client id to one User. The unique index allows one row per ClientId, and Restrict keeps
 * a referenced User from being deleted.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Hrm.Shared.App.Attributes;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Hrm.Shared.App.Tables;

[ODataTable]
[Index(nameof(ClientId), IsUnique = true)]
public record ClientAppUserRelation : BaseTable
{
    public Guid ClientId { get; set; }

    [ForeignKey(nameof(User))]
    public Guid UserId { get; set; }

    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual User User { get; set; }

    [MaxLength(60)]
    public string Description { get; set; }
}
