/*
 * Ties a worker to an education discipline, with an optional institution and level. The unique
 * index spans all four keys, so each combination is stored only once.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Performance.Tables;


[ODataTable]
[Index(nameof(EducationDisciplineId), nameof(EducationInstitutionId), nameof(EducationLevelId), nameof(WorkerId), IsUnique = true)]
public record WorkerEducationDisciplineRel : BaseTable
{

	public Guid EducationDisciplineId { get; set; }

	[DeleteBehavior(DeleteBehavior.Restrict)]
	public virtual Tables.EducationDiscipline? EducationDiscipline { get; set; }


	/// <summary>
	/// The institution, level and worker keys are nullable, so a row may leave them out; only the
	/// discipline key is mandatory.
	/// </summary>
	public Guid? EducationInstitutionId { get; set; }

	[DeleteBehavior(DeleteBehavior.Restrict)]
	[Label("Institution")]
	public virtual Tables.EducationInstitution? EducationInstitution { get; set; }


	[Label("LevelOfEducation")]
	public Guid? EducationLevelId { get; set; }

	[DeleteBehavior(DeleteBehavior.Restrict)]
	public virtual Tables.EducationLevel? EducationLevel { get; set; }


	public Guid? WorkerId { get; set; }

	/// <summary>
	/// Deleting the worker deletes this row, while disciplines, institutions and levels cannot be
	/// deleted while a row refers to them.
	/// </summary>
	[DeleteBehavior(DeleteBehavior.Cascade)]
	public virtual Organization.Tables.Worker? Worker { get; set; }


	[MaxLength(60)]
	public string? Description { get; set; }
}
