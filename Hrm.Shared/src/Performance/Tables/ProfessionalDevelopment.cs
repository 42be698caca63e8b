/*
 * Stores a worker's professional development activity: a named entry of one development type over
 * a start and end date. It is mapped as an EF Core entity whose unique index stops one worker from
 * having two entries with the same type, name and start date.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Tables;

namespace Hrm.Shared.Performance.Tables;

[ODataTable]
[ValidRange("StartDate", "EndDate", "WorkerId", "ProfessionalDevelopmentTypeId", "Name")]
[Index(nameof(WorkerId), nameof(ProfessionalDevelopmentTypeId), nameof(Name), nameof(StartDate), IsUnique = true)]
public record ProfessionalDevelopment : BaseTable
{
    [Required] [MaxLength(80)] public required string Name { get; set; }

    [Editable(false)] public required Guid ProfessionalDevelopmentTypeId { get; set; }

    /// <summary>
    /// Restrict blocks deleting a development type while entries still reference it.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual ProfessionalDevelopmentType ProfessionalDevelopmentType { get; set; }

    [CompareWith(nameof(EndDate), CompareOperator.LessThan)]
    public DateTimeOffset StartDate { get; set; }

    [CompareWith(nameof(StartDate), CompareOperator.GreaterThan)]
    public DateTimeOffset EndDate { get; set; }

    [Editable(false)] public Guid WorkerId { get; set; }

    /// <summary>
    /// Cascade removes a worker's development entries when the worker is deleted.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual Worker Worker { get; set; }

    [MaxLength(1000)] public string Description { get; set; }
}
