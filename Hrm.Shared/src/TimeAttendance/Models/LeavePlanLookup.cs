/*
 * Holds a leave plan's identifier, name, description and the leave type identifiers it covers.
 */
namespace Hrm.Shared.TimeAttendance.Models;
public record LeavePlanLookup
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public List<Guid> LeaveTypeIds { get; set; }
}
