/*
 * Customer record with three separately unique identifiers (code, short name and full name), each
 * enforced by its own unique database index, plus an optional link to a customer group.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.TimeAttendance.Tables;

[ODataTable]
[Index(nameof(CustomerId), IsUnique = true)]
[Index(nameof(ShortName), IsUnique = true)]
[Index(nameof(Name), IsUnique = true)]
public record Customer : BaseTable
{
    [Required]
    [MaxLength(20)]
    public required string CustomerId { get; set; }

    [Required]
    [MaxLength(20)]
    public required string ShortName { get; set; }

    [Required]
    [MaxLength(60)]
    public required string Name { get; set; }

    [MaxLength(256)]
    public string? Note { get; set; }

    public Guid? CustomerGroupId { get; set; }

    /// <summary>
    /// Restrict blocks deleting a group that customers still reference; CustomerGroupId is
    /// nullable, so a customer may have no group.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual CustomerGroup? CustomerGroup { get; set; }
}
