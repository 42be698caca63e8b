/*
 * One selectable option of a dimension, an EF Core owned type stored as part of its owning entity.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;

[Owned]
public record DimensionOption
{
    public Guid ValueId { get; set; }
    [Required]
    [MaxLength(30)]
    public string Name { get; set; }
    [MaxLength(256)]
    public string? Description { get; set; }
}
