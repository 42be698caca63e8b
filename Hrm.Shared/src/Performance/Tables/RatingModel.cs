/*
 * A named rating scale stored as an OData-exposed table row; its Name is unique and not editable,
 * and it groups the RatingLevel rows that reference it through RatingModelId.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Performance.Enums;

using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Performance.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record RatingModel : BaseTable
{
    [Required]
    [MaxLength(15)]
    [Editable(false)]
    public required string Name { get; set; }

    [Required]
    [MaxLength(60)]
    public string? Description { get; set; }

    public RatingSymbol RatingSymbol { get; set; }
    public virtual ICollection<RatingLevel>? RatingLevels { get; set; }
}
