/*
 * A named skill stored as an OData-exposed table row, optionally linked to a RatingModel and a
 * SkillType.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;

using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Performance.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record Skill : BaseTable
{
    [Required]
    [MaxLength(15)]
    [Editable(false)]
    public required string Name { get; set; }

    [MaxLength(60)]
    public string? Description { get; set; }

    public Guid? RatingModelId { get; set; }

    /// <summary>
    /// When the referenced model is deleted, EF Core sets this key to null on tracked skills, and
    /// the database itself takes no action.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.ClientSetNull)]
    public virtual RatingModel? RatingModel { get; set; } = null!;

    public Guid? SkillTypeId { get; set; }

    [DeleteBehavior(DeleteBehavior.ClientSetNull)]
    public virtual SkillType? SkillType { get; set; } = null!;

    [MaxLength(500)]
    public string? Note { get; set; }
}
