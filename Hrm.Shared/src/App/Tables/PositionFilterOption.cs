/*
 * Holds criteria for filtering positions by job, department, compensation region, reporting
 * position and position type. It also has flags limiting results to open, active or retired
 * positions and a day window for positions opening later. As an EF Core owned type it is stored
 * with its owner.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;
[Owned]
public class PositionFilterOption
{
    [Label("Job")]
    public List<Guid> JobIds { get; set; }
    [Label("Department")]
    public List<Guid>? DepartmentIds { get; set; }
    [Label("CompensationRegion")]
    public List<Guid>? CompensationRegionIds { get; set; }
    [Label("ReportsToPosition")]
    public List<Guid>? ReportsToIds { get; set; }
    [Label("PositionType")]
    public List<Guid>? PositionTypeIds { get; set; }
    [Label("ShowOnlyOpenPositions")]
    public bool OnlyOpenPositions { get; set; }
    [Label("ShowOnlyActivePositions")]
    public bool OnlyActivePositions { get; set; }
    [Label("ShowOnlyRetiredPositions")]
    public bool OnlyRetiredPositions { get; set; }
    /// <summary>
    /// Validation accepts 0 to 999 days, and null passes because Range skips null values.
    /// </summary>
    [Label("FutureOpenPositionNoOfDays")]
    [Range(0,999)]
    public int? PositionOpenInDays { get; set; }
}
