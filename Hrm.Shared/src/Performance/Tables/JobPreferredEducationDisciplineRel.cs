/*
 * Links a job to an education discipline it prefers, with an importance; the unique index lets
 * each discipline appear at most once per job.
 */
namespace Hrm.Shared.Performance.Tables;
using System;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;
using Hrm.Shared.Organization.Tables;
using Hrm.Shared.Performance.Enums;


[ODataTable]
[Index(nameof(EducationDisciplineId), nameof(JobId), IsUnique = true)]
public record JobPreferredEducationDisciplineRel : BaseTable
{
    [Required]
    [Label("Name")]
    public required Guid EducationDisciplineId { get; set; }


    /// <summary>
    /// Restrict means a discipline cannot be deleted while any job still references it through this
    /// table.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual EducationDiscipline? EducationDiscipline { get; set; }

    [Required]
    public required Guid JobId { get; set; }


    /// <summary>
    /// Cascade means deleting the job also removes its rows here.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual Job? Job { get; set; }


    public Importance Importance { get; set; }
    /// <summary>
    /// Not stored in the database and left out of JSON output.
    /// </summary>
    [JsonIgnore]
    [NotMapped]
    [MaxLength(60)]
    public string? Description { get; set; }
}
