/*
 * Declares a named work location whose Name is required, limited to 60 characters and kept unique
 * by an EF Core index.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.TimeAttendance.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record WorkLocation : BaseTable
{
    [Required]
    [MaxLength(60)]
    public string Name { get; set; }

    [MaxLength(256)]
    public string? Description { get; set; }
}
