/*
 * Defines a named group of categories with a required, unique name; its member categories are
 * reached through link rows rather than a direct list.
 */
using System.ComponentModel.DataAnnotations;

using Microsoft.EntityFrameworkCore;

using Hrm.Shared.App.Tables;
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Document.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record CategoryGroup : BaseTable
{
    [Required]
    [MaxLength(60)]
    public required string Name { get; set; }

    [MaxLength(255)]
    public string? Description { get; set; }

    public virtual ICollection<CategoryGroupCategoryRel>? CategoryGroupCategoryRels { get; set; }
}
