/*
 * Defines a transportation type exposed over OData, whose required name is unique across rows and
 * capped at 30 characters.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;

using System.ComponentModel.DataAnnotations;

using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Organization.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record TransportationType : BaseTable
{
    [Required]
    [MaxLength(30)]
    public string? Name { get; set; }

    [MaxLength(100)]
    public string? Description { get; set; }

    public bool IsFuelTypeRequired { get; set; }
}
