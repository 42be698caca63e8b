/*
 * Holds criteria for filtering workers by job, department, legal entity, reporting line and
 * compensation region, plus a day window for new hires. EF Core stores it as an owned part of its
 * owner.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;
[Owned]
public class WorkerFilterOption
{
    [Label("Job")]
    public List<Guid>? JobIds { get; set; }
    [Label("Department")]
    public List<Guid>? DepartmentIds { get; set; }
    [Label("LegalEntity")]
    public List<Guid>? LegalEntityIds { get; set; }
    [Label("ReportingTo")]
    public List<Guid>? ReportToIds { get; set; }
    [Label("CompensationRegion")]
    public List<Guid>? CompensationRegionIds { get; set; }
    /// <summary>
    /// Validation accepts 0 to 999 days, and null passes because Range skips null values.
    /// </summary>
    [Label("NumberOfDaysFilterNewHires")]
    [Range(0, 999)]
    public int? NumberOfDaysNewHires { get; set; }
}
