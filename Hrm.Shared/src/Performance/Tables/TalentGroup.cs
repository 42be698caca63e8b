/*
 * A talent group stored as an OData-exposed table row, identified by a required and unique name,
 * with an optional description.
 */
using System.ComponentModel.DataAnnotations;

using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;

using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Performance.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record TalentGroup : BaseTable
{
    [Required]
    [MaxLength(50)]
    public string? Name { get; set; }

    [MaxLength(256)]
    public string? Description { get; set; }
}
