/*
 * Records a skill a job prefers, with the required rating level and its importance; the unique
 * index on JobId and SkillId lets each skill appear once per job.
 */
namespace Hrm.Shared.Performance.Tables;
using System;
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;
using Hrm.Shared.Organization.Tables;
using Hrm.Shared.Performance.Enums;


[ODataTable]
[Index(nameof(JobId), nameof(SkillId), IsUnique = true)]
public record JobPreferredSkill : BaseTable
{
    [Required]
    public required Guid JobId { get; set; }


    /// <summary>
    /// Restrict here, so a job with preferred skills cannot be deleted until these rows are
    /// removed.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Job? Job { get; set; }


    [Required]
    [Label("Skill")]
    public required Guid SkillId { get; set; }


    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Skill Skill { get; set; } = null!;


    [Required]
    [Label("Level")]
    public required Guid RatingLevelId { get; set; }


    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual RatingLevel RatingLevel { get; set; } = null!;


    public Importance Importance { get; set; }
}
