/*
 * Records a worker's level in a skill as of a date, together with the rating model and level, an
 * optional examiner and verifier, and years of experience. The unique index allows one row per
 * worker, skill, level type and date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Hrm.Shared.Organization.Tables;
using Hrm.Shared.Performance.Enums;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;

namespace Hrm.Shared.Performance.Tables;

[ODataTable]
[Index(nameof(WorkerId), nameof(SkillId), nameof(LevelType), nameof(LevelDate), IsUnique = true)]
public record WorkerSkill : BaseTable
{
    [ForeignKey(nameof(Worker))]
    [Required]
    public Guid WorkerId { get; set; }

    public virtual Worker? Worker { get; set; }

    [Required]
    [Label("Skill")]
    public Guid SkillId { get; set; }

    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Skill? Skill { get; set; }

    [Required]
    public SkillLevelType LevelType { get; set; }

    /// <summary>
    /// Because this is part of the unique index, it keeps apart successive assessments of the same
    /// skill and level type.
    /// </summary>
    [Required]
    [DataverseMap]
    [DataverseKey]
    public DateTimeOffset LevelDate { get; set; }

    [Required]
    public Guid RatingModelId { get; set; }

    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual RatingModel? RatingModel { get; set; }

    [Required]
    public Guid RatingLevelId { get; set; }

    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual RatingLevel? RatingLevel { get; set; }

    /// <summary>
    /// The ForeignKey attribute ties this optional id to the examiner navigation and not to the
    /// owning worker.
    /// </summary>
    [ForeignKey(nameof(RatingLevelExaminer))]
    [Label("Examiner")]
    public Guid? RatingLevelExaminerId { get; set; }

    public virtual Worker? RatingLevelExaminer { get; set; }

    public bool Verified { get; set; }

    [ForeignKey(nameof(VerifiedBy))]
    [Label("Verified by")]
    public Guid? VerifiedById { get; set; }

    public virtual Worker? VerifiedBy { get; set; }

    /// <summary>
    /// Validation accepts 0 through 100, and scale 6 stores values such as 2.5 exactly.
    /// </summary>
    [Range(0, 100, ErrorMessage = "The value field {0} must be within the range of {1} and {2}")]
    [Precision(32, 6)]
    public decimal YearsOfExperience { get; set; }
}
