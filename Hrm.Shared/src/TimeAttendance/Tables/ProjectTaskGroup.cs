/*
 * Defines an entity marked as an OData table and derived from BaseTable, with three required
 * strings that each have a length limit and their own unique index.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.TimeAttendance.Tables;

[ODataTable]
[Index(nameof(TaskGroupId), IsUnique = true)]
[Index(nameof(ShortName), IsUnique = true)]
[Index(nameof(Name), IsUnique = true)]
public record ProjectTaskGroup : BaseTable
{
    [Required]
    [MaxLength(20)]
    public required string TaskGroupId { get; set; }
    
    [Required]
    [MaxLength(20)]
    public required string ShortName { get; set; }
    
    /// <summary>
    /// No two rows may share a Name, a ShortName or a TaskGroupId.
    /// </summary>
    [Required]
    [MaxLength(60)]
    public required string Name { get; set; }
}
