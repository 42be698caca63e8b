/*
 * Customer group record with a unique CustomerGroupId code; customers link to it optionally, and
 * deleting a group still in use is restricted.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.TimeAttendance.Tables;

[ODataTable]
[Index(nameof(CustomerGroupId), IsUnique = true)]
public record CustomerGroup : BaseTable
{
    [Required]
    [MaxLength(20)]
    public required string CustomerGroupId { get; set; }

    [Required]
    [MaxLength(60)]
    public required string Name { get; set; }

    [MaxLength(255)]
    public string? Description { get; set; }
}
