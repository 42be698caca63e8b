/*
 * Stores a named grouping of request types; the unique index keeps group names distinct, and
 * RequestTypes navigates to the types in the group.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Request.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record RequestGroup : BaseTable
{
    [Required]
    [MaxLength(60)]
    public string Name { get; set; }
    [MaxLength(256)]
    public string? Description { get; set; }

    public virtual ICollection<RequestType>? RequestTypes { get; set; }
}
