/*
 * Links a category group to a category in a many-to-many relation; the composite unique index
 * allows each pair only once, and Restrict blocks deleting either side while a link exists.
 */
using Microsoft.EntityFrameworkCore;

using Hrm.Shared.App.Tables;
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Document.Tables;

[ODataTable]
[Index(nameof(CategoryGroupId), nameof(CategoryId), IsUnique = true)]
public record CategoryGroupCategoryRel : BaseTable
{
    public Guid CategoryGroupId { get; set; }

    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual CategoryGroup? CategoryGroup { get; set; }

    public Guid CategoryId { get; set; }

    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Category? Category { get; set; }
}
