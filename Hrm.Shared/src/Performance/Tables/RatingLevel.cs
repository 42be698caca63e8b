/*
 * One level within a rating model, stored as an OData-exposed table row that is linked to its
 * model through RatingModelId.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;

using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Performance.Tables;

[ODataTable]
[Index(nameof(Level), nameof(RatingModelId), IsUnique = true)]
public record RatingLevel : BaseTable
{
    [Required]
    [MaxLength(10)]
    [Editable(false)]
    public required string Level { get; set; }

    [Required]
    public required Guid RatingModelId { get; set; }
    public virtual RatingModel? RatingModel { get; set; }

    [Required]
    [MaxLength(60)]
    public required string Description { get; set; }

    [Range(0, 9)]
    public int Factor { get; set; }

    [MaxLength(500)]
    public string? Note { get; set; }
}
