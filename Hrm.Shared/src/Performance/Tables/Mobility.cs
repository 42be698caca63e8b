/*
 * Lookup entity for mobility options, with a unique name and an active flag.
 */
namespace Hrm.Shared.Performance.Tables;
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;


[ODataTable("Mobilities")]
[Index(nameof(Name), [], IsUnique = true)]
public record Mobility : BaseTable
{
    [Required]
    [MaxLength(60)]
    public required string Name { get; set; }

    [MaxLength(300)]
    public string? Description { get; set; }

    public bool Active { get; set; }
}
