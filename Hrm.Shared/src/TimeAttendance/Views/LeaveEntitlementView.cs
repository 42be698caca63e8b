/*
 * Declares a view record over leave bank transactions, registered through the ODataView attribute,
 * carrying a leave type, its unit and a balance.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Views;
using Hrm.Shared.TimeAttendance.Enums;
using Hrm.Shared.TimeAttendance.Tables;

namespace Hrm.Shared.TimeAttendance.Views;

[ODataView(typeof(LeaveBankTransaction), "All")]
public record LeaveEntitlementView : BaseView
{
    public string LeaveType { get; init; }
    public LeaveTypeUnit Unit { get; init; }
    public decimal Balance { get; init; }
}
