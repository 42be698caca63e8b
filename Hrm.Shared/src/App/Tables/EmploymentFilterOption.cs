/*
 * Holds criteria for filtering employment records: lists of ids or contract types, flags for
 * terminated and future employment, and a day window for expiring employment. As an EF Core owned
 * type it is saved with whichever entity holds it.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.Organization.Enums;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;
[Owned]
public class EmploymentFilterOption
{
    [Label("LegalEntity")]
    public List<Guid>? LegalEntityIds { get; set; }
    [Label("ContractType")]
    public List<WorkerType>? ContractTypes { get; set; }
    [Label("EmploymentType")]
    public List<Guid>? EmploymentTypeIds { get; set; }
    [Label("EmploymentCategory")]
    public List<Guid>? EmploymentCategoryIds { get; set; }
    [Label("TerminationReason")]
    public List<Guid>? TerminationReasonIds { get; set; }
    public bool TerminatedContracts { get; set; }
    public bool FutureEmployment { get; set; }
    /// <summary>
    /// Validation accepts 0 to 999 days, and null passes because Range skips null values.
    /// </summary>
    [Label("EmploymentExpiringInDays")]
    [Range(0, 999)]
    public int? ExpiringDays { get; set; }
}
