/*
 * Init-only record with an id, an optional name and an optional sequence of LeavePeriod.
 */
using Hrm.Shared.TimeAttendance.Tables;

namespace Hrm.Shared.TimeAttendance.Models;

public record LeaveEntitlementLeavePlanLookup
{
    public Guid Id { get; init; }
    public string? Name { get; init; }
    public IEnumerable<LeavePeriod>? Periods { get; init; }
}
