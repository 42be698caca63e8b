/*
 * Defines the time and attendance privilege set and fills in its default values for a named role.
 * SetDefaults first resets every menu item, OData table and access flag it manages to NotSet. A
 * switch on the role name then raises a chosen subset. Auditor and Finance get read-only viewing.
 * HumanResources gets Delete-level access to leave, sickness, calendar and pattern tables, and
 * ApplicationAdmin gets Delete on every table except the two sickness registration tables. Manager
 * gets sickness-only update rights. Any role name without a case keeps the reset values, and the
 * MenuItems and OdataTables collections inherited from PrivilegeBase are addressed here by string
 * key.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Privileges;
using System.ComponentModel;

namespace Hrm.Shared.TimeAttendance.Privileges;
/// <summary>
/// Ties the class to the time attendance license module and lists the five role names that have a
/// case in SetDefaults; a role added to this list without a matching case would end up with only
/// the NotSet reset.
/// </summary>
[LicenseModule(LicenseModule.TimeAttendance)]
[PrivilegeType(PrivilegeType.TimeAttendancePrivilege, "Auditor", "HumanResources", "Finance", "ApplicationAdmin", "Manager")]
public class TimeAttendancePrivilege : PrivilegeBase
{
    #region Properties
    /// <summary>
    /// Set to Allow by every role case except Manager, always alongside the TimesheetTasks menu
    /// item and its table; the reset puts it back to NotSet.
    /// </summary>
    [Category("TimesheetTasks")]
    public PrivilegeValue AccessTimesheetTask { get; set; }
    #endregion
    #region Properties for SicknessRegistration
    /// <summary>
    /// Set to Allow only in the HumanResources case; ApplicationAdmin and every other role leave it
    /// NotSet.
    /// </summary>
    [Category("SicknessRegistrations")]
    public PrivilegeValue AccessAllSicknessRegistrations { get; set; }
    /// <summary>
    /// Team-scoped counterpart that only the Manager case sets to Allow, paired there with Update
    /// on the registration tables rather than the Delete level HumanResources gets.
    /// </summary>
    [AccessLevel(AccessLevel.TeamUser)]
    [Category("SicknessRegistrations")]
    public PrivilegeValue AccessDirectTeamSicknessRegistrations { get; set; }
    #endregion

    /// <summary>
    /// Because the reset runs first, calling this again with another role replaces the earlier
    /// grants rather than adding to them. With the default empty roleName, or any name no case
    /// matches, the method ends with every managed entry at NotSet.
    /// </summary>
    public override void SetDefaults(string roleName = "")
    {
        #region Set all to NotSet
        // Menu keys and table keys are separate strings whose names differ in places, for example
        // menu "TaskGroups" with table "ProjectTaskGroup" and menu "WorkingTimeTemplates" with
        // table "WorkTimeTemplate". A new entry needs the exact same key here and in every case
        // that grants it.
        MenuItems["CustomerGroups"] = PrivilegeValue.NotSet;
        OdataTables["CustomerGroup"] = PrivilegeCrud.NotSet;
        MenuItems["ProjectCostCenters"] = PrivilegeValue.NotSet;
        OdataTables["ProjectCostCenter"] = PrivilegeCrud.NotSet;
        MenuItems["ExpenseTypes"] = PrivilegeValue.NotSet;
        OdataTables["ExpenseType"] = PrivilegeCrud.NotSet;
        MenuItems["Customers"] = PrivilegeValue.NotSet;
        OdataTables["Customer"] = PrivilegeCrud.NotSet;
        MenuItems["Projects"] = PrivilegeValue.NotSet;
        OdataTables["Project"] = PrivilegeCrud.NotSet;
        MenuItems["TaskGroups"] = PrivilegeValue.NotSet;
        OdataTables["ProjectTaskGroup"] = PrivilegeCrud.NotSet;
        MenuItems["WorkLocations"] = PrivilegeValue.NotSet;
        OdataTables["WorkLocation"] = PrivilegeCrud.NotSet;
        MenuItems["TimeCodes"] = PrivilegeValue.NotSet;
        OdataTables["TimeCode"] = PrivilegeCrud.NotSet;
        MenuItems["TimesheetTasks"] = PrivilegeValue.NotSet;
        OdataTables["TimesheetTask"] = PrivilegeCrud.NotSet;
        // The property flags are reset in this block as well, next to the menu key they accompany,
        // so no role keeps a flag left over from an earlier call.
        AccessTimesheetTask = PrivilegeValue.NotSet;
        MenuItems["WorkingTimeTemplates"] = PrivilegeValue.NotSet;
        OdataTables["WorkTimeTemplate"] = PrivilegeCrud.NotSet;
        MenuItems["LeavePlans"] = PrivilegeValue.NotSet;
        OdataTables["LeavePlan"] = PrivilegeCrud.NotSet;
        MenuItems["LeaveEnrollments"] = PrivilegeValue.NotSet;
        OdataTables["LeaveEnrollment"] = PrivilegeCrud.NotSet;
        MenuItems["LeaveTypes"] = PrivilegeValue.NotSet;
        OdataTables["LeaveType"] = PrivilegeCrud.NotSet;
        MenuItems["LeaveBankTransactions"] = PrivilegeValue.NotSet;
        OdataTables["LeaveBankTransaction"] = PrivilegeCrud.NotSet;
        MenuItems["LeavePeriodTypes"] = PrivilegeValue.NotSet;
        OdataTables["LeavePeriodType"] = PrivilegeCrud.NotSet;
        // LeavePeriod has a table entry but no menu item of its own; every case that grants
        // LeavePeriodType gives LeavePeriod the same level (Read for Finance, Delete for
        // HumanResources and ApplicationAdmin).
        OdataTables["LeavePeriod"] = PrivilegeCrud.NotSet;
        MenuItems["SicknessCodes"] = PrivilegeValue.NotSet;
        OdataTables["SicknessCode"] = PrivilegeCrud.NotSet;
        MenuItems["SicknessReasons"] = PrivilegeValue.NotSet;
        OdataTables["SicknessReason"] = PrivilegeCrud.NotSet;
        MenuItems["SicknessRegistrations"] = PrivilegeValue.NotSet;
        OdataTables["SicknessRegistration"] = PrivilegeCrud.NotSet;
        // Every case that grants SicknessRegistration gives this detail table the same level:
        // Delete for HumanResources and Update for Manager.
        OdataTables["SicknessRegistrationDetail"] = PrivilegeCrud.NotSet;
        AccessAllSicknessRegistrations = PrivilegeValue.NotSet;
        AccessDirectTeamSicknessRegistrations = PrivilegeValue.NotSet;
        MenuItems["HolidayCalendar"] = PrivilegeValue.NotSet;
        OdataTables["HolidayCalendar"] = PrivilegeCrud.NotSet;
        // Every case grants the calendar line table at the same level as HolidayCalendar: Read for
        // Auditor and Finance, Delete for HumanResources and ApplicationAdmin.
        OdataTables["HolidayCalendarLine"] = PrivilegeCrud.NotSet;
        MenuItems["DayPatterns"] = PrivilegeValue.NotSet;
        OdataTables["DayPattern"] = PrivilegeCrud.NotSet;
        MenuItems["WorkingPatternTemplates"] = PrivilegeValue.NotSet;
        OdataTables["WorkingPatternTemplate"] = PrivilegeCrud.NotSet;
        #endregion
        // Only the entries named in the matching case change from NotSet. For example, the Auditor
        // case never touches DayPatterns, so after SetDefaults("Auditor") both
        // MenuItems["DayPatterns"] and OdataTables["DayPattern"] are still NotSet.
        switch (roleName)
        {
            // Read-only role: Allow on its menu items and Read on their tables. It leaves
            // LeavePeriodTypes, LeavePeriod, DayPatterns, WorkingPatternTemplates and all sickness
            // registration entries at NotSet. The leave period entries are the only difference
            // from Finance, which reads them.
            case "Auditor":
                MenuItems["CustomerGroups"] = PrivilegeValue.Allow;
                OdataTables["CustomerGroup"] = PrivilegeCrud.Read;
                MenuItems["ProjectCostCenters"] = PrivilegeValue.Allow;
                OdataTables["ProjectCostCenter"] = PrivilegeCrud.Read;
                MenuItems["ExpenseTypes"] = PrivilegeValue.Allow;
                OdataTables["ExpenseType"] = PrivilegeCrud.Read;
                MenuItems["Customers"] = PrivilegeValue.Allow;
                OdataTables["Customer"] = PrivilegeCrud.Read;
                MenuItems["Projects"] = PrivilegeValue.Allow;
                OdataTables["Project"] = PrivilegeCrud.Read;
                MenuItems["TaskGroups"] = PrivilegeValue.Allow;
                OdataTables["ProjectTaskGroup"] = PrivilegeCrud.Read;
                MenuItems["WorkLocations"] = PrivilegeValue.Allow;
                OdataTables["WorkLocation"] = PrivilegeCrud.Read;
                MenuItems["TimeCodes"] = PrivilegeValue.Allow;
                OdataTables["TimeCode"] = PrivilegeCrud.Read;
                MenuItems["TimesheetTasks"] = PrivilegeValue.Allow;
                OdataTables["TimesheetTask"] = PrivilegeCrud.Read;
                AccessTimesheetTask = PrivilegeValue.Allow;
                MenuItems["WorkingTimeTemplates"] = PrivilegeValue.Allow;
                OdataTables["WorkTimeTemplate"] = PrivilegeCrud.Read;
                MenuItems["LeavePlans"] = PrivilegeValue.Allow;
                OdataTables["LeavePlan"] = PrivilegeCrud.Read;
                MenuItems["LeaveEnrollments"] = PrivilegeValue.Allow;
                OdataTables["LeaveEnrollment"] = PrivilegeCrud.Read;
                MenuItems["LeaveTypes"] = PrivilegeValue.Allow;
                OdataTables["LeaveType"] = PrivilegeCrud.Read;
                MenuItems["LeaveBankTransactions"] = PrivilegeValue.Allow;
                OdataTables["LeaveBankTransaction"] = PrivilegeCrud.Read;
                MenuItems["SicknessCodes"] = PrivilegeValue.Allow;
                OdataTables["SicknessCode"] = PrivilegeCrud.Read;
                MenuItems["SicknessReasons"] = PrivilegeValue.Allow;
                OdataTables["SicknessReason"] = PrivilegeCrud.Read;
                MenuItems["HolidayCalendar"] = PrivilegeValue.Allow;
                OdataTables["HolidayCalendar"] = PrivilegeCrud.Read;
                OdataTables["HolidayCalendarLine"] = PrivilegeCrud.Read;
                break;
            // Reads the project, customer, time code, timesheet, work time template and leave plan
            // data. Gets Delete on the leave enrollment, leave type, leave bank, leave period,
            // sickness, holiday calendar and pattern tables.
            case "HumanResources":
                MenuItems["CustomerGroups"] = PrivilegeValue.Allow;
                OdataTables["CustomerGroup"] = PrivilegeCrud.Read;
                MenuItems["ProjectCostCenters"] = PrivilegeValue.Allow;
                OdataTables["ProjectCostCenter"] = PrivilegeCrud.Read;
                MenuItems["ExpenseTypes"] = PrivilegeValue.Allow;
                OdataTables["ExpenseType"] = PrivilegeCrud.Read;
                MenuItems["Customers"] = PrivilegeValue.Allow;
                OdataTables["Customer"] = PrivilegeCrud.Read;
                MenuItems["Projects"] = PrivilegeValue.Allow;
                OdataTables["Project"] = PrivilegeCrud.Read;
                MenuItems["TaskGroups"] = PrivilegeValue.Allow;
                OdataTables["ProjectTaskGroup"] = PrivilegeCrud.Read;
                MenuItems["WorkLocations"] = PrivilegeValue.Allow;
                OdataTables["WorkLocation"] = PrivilegeCrud.Read;
                MenuItems["TimeCodes"] = PrivilegeValue.Allow;
                OdataTables["TimeCode"] = PrivilegeCrud.Read;
                MenuItems["TimesheetTasks"] = PrivilegeValue.Allow;
                OdataTables["TimesheetTask"] = PrivilegeCrud.Read;
                AccessTimesheetTask = PrivilegeValue.Allow;
                MenuItems["WorkingTimeTemplates"] = PrivilegeValue.Allow;
                OdataTables["WorkTimeTemplate"] = PrivilegeCrud.Read;
                MenuItems["LeavePlans"] = PrivilegeValue.Allow;
                OdataTables["LeavePlan"] = PrivilegeCrud.Read;
                MenuItems["LeaveEnrollments"] = PrivilegeValue.Allow;
                // LeavePlan just above stays at Read, while each leave table from here on gets
                // Delete.
                OdataTables["LeaveEnrollment"] = PrivilegeCrud.Delete;
                MenuItems["LeaveTypes"] = PrivilegeValue.Allow;
                OdataTables["LeaveType"] = PrivilegeCrud.Delete;
                MenuItems["LeaveBankTransactions"] = PrivilegeValue.Allow;
                OdataTables["LeaveBankTransaction"] = PrivilegeCrud.Delete;
                MenuItems["LeavePeriodTypes"] = PrivilegeValue.Allow;
                OdataTables["LeavePeriodType"] = PrivilegeCrud.Delete;
                OdataTables["LeavePeriod"] = PrivilegeCrud.Delete;
                MenuItems["SicknessCodes"] = PrivilegeValue.Allow;
                OdataTables["SicknessCode"] = PrivilegeCrud.Delete;
                MenuItems["SicknessReasons"] = PrivilegeValue.Allow;
                OdataTables["SicknessReason"] = PrivilegeCrud.Delete;
                // HumanResources and Manager are the only cases that open the
                // SicknessRegistrations menu and its two tables.
                MenuItems["SicknessRegistrations"] = PrivilegeValue.Allow;
                OdataTables["SicknessRegistration"] = PrivilegeCrud.Delete;
                OdataTables["SicknessRegistrationDetail"] = PrivilegeCrud.Delete;
                // The only place AccessAllSicknessRegistrations is set to Allow; the team-scoped
                // flag stays NotSet for this role.
                AccessAllSicknessRegistrations = PrivilegeValue.Allow;
                MenuItems["HolidayCalendar"] = PrivilegeValue.Allow;
                OdataTables["HolidayCalendar"] = PrivilegeCrud.Delete;
                OdataTables["HolidayCalendarLine"] = PrivilegeCrud.Delete;
                MenuItems["DayPatterns"] = PrivilegeValue.Allow;
                OdataTables["DayPattern"] = PrivilegeCrud.Delete;
                MenuItems["WorkingPatternTemplates"] = PrivilegeValue.Allow;
                OdataTables["WorkingPatternTemplate"] = PrivilegeCrud.Delete;
                break;
            // Same grants as Auditor, plus Read on LeavePeriodTypes and LeavePeriod. No table gets
            // more than Read, and day patterns, working pattern templates and sickness
            // registrations stay NotSet.
            case "Finance":
                MenuItems["CustomerGroups"] = PrivilegeValue.Allow;
                OdataTables["CustomerGroup"] = PrivilegeCrud.Read;
                MenuItems["ProjectCostCenters"] = PrivilegeValue.Allow;
                OdataTables["ProjectCostCenter"] = PrivilegeCrud.Read;
                MenuItems["ExpenseTypes"] = PrivilegeValue.Allow;
                OdataTables["ExpenseType"] = PrivilegeCrud.Read;
                MenuItems["Customers"] = PrivilegeValue.Allow;
                OdataTables["Customer"] = PrivilegeCrud.Read;
                MenuItems["Projects"] = PrivilegeValue.Allow;
                OdataTables["Project"] = PrivilegeCrud.Read;
                MenuItems["TaskGroups"] = PrivilegeValue.Allow;
                OdataTables["ProjectTaskGroup"] = PrivilegeCrud.Read;
                MenuItems["WorkLocations"] = PrivilegeValue.Allow;
                OdataTables["WorkLocation"] = PrivilegeCrud.Read;
                MenuItems["TimeCodes"] = PrivilegeValue.Allow;
                OdataTables["TimeCode"] = PrivilegeCrud.Read;
                MenuItems["TimesheetTasks"] = PrivilegeValue.Allow;
                OdataTables["TimesheetTask"] = PrivilegeCrud.Read;
                AccessTimesheetTask = PrivilegeValue.Allow;
                MenuItems["WorkingTimeTemplates"] = PrivilegeValue.Allow;
                OdataTables["WorkTimeTemplate"] = PrivilegeCrud.Read;
                MenuItems["LeavePlans"] = PrivilegeValue.Allow;
                OdataTables["LeavePlan"] = PrivilegeCrud.Read;
                MenuItems["LeaveEnrollments"] = PrivilegeValue.Allow;
                OdataTables["LeaveEnrollment"] = PrivilegeCrud.Read;
                MenuItems["LeaveTypes"] = PrivilegeValue.Allow;
                OdataTables["LeaveType"] = PrivilegeCrud.Read;
                MenuItems["LeaveBankTransactions"] = PrivilegeValue.Allow;
                OdataTables["LeaveBankTransaction"] = PrivilegeCrud.Read;
                MenuItems["LeavePeriodTypes"] = PrivilegeValue.Allow;
                OdataTables["LeavePeriodType"] = PrivilegeCrud.Read;
                OdataTables["LeavePeriod"] = PrivilegeCrud.Read;
                MenuItems["SicknessCodes"] = PrivilegeValue.Allow;
                OdataTables["SicknessCode"] = PrivilegeCrud.Read;
                MenuItems["SicknessReasons"] = PrivilegeValue.Allow;
                OdataTables["SicknessReason"] = PrivilegeCrud.Read;
                MenuItems["HolidayCalendar"] = PrivilegeValue.Allow;
                OdataTables["HolidayCalendar"] = PrivilegeCrud.Read;
                OdataTables["HolidayCalendarLine"] = PrivilegeCrud.Read;
                break;
            // Allow on its menu items and Delete on every table the reset covers except
            // SicknessRegistration and SicknessRegistrationDetail. Those two tables, the
            // SicknessRegistrations menu and both sickness access flags stay NotSet for this role.
            case "ApplicationAdmin":
                MenuItems["CustomerGroups"] = PrivilegeValue.Allow;
                OdataTables["CustomerGroup"] = PrivilegeCrud.Delete;
                MenuItems["ProjectCostCenters"] = PrivilegeValue.Allow;
                OdataTables["ProjectCostCenter"] = PrivilegeCrud.Delete;
                MenuItems["ExpenseTypes"] = PrivilegeValue.Allow;
                OdataTables["ExpenseType"] = PrivilegeCrud.Delete;
                MenuItems["Customers"] = PrivilegeValue.Allow;
                OdataTables["Customer"] = PrivilegeCrud.Delete;
                MenuItems["Projects"] = PrivilegeValue.Allow;
                OdataTables["Project"] = PrivilegeCrud.Delete;
                MenuItems["TaskGroups"] = PrivilegeValue.Allow;
                OdataTables["ProjectTaskGroup"] = PrivilegeCrud.Delete;
                MenuItems["WorkLocations"] = PrivilegeValue.Allow;
                OdataTables["WorkLocation"] = PrivilegeCrud.Delete;
                MenuItems["TimeCodes"] = PrivilegeValue.Allow;
                OdataTables["TimeCode"] = PrivilegeCrud.Delete;
                MenuItems["TimesheetTasks"] = PrivilegeValue.Allow;
                OdataTables["TimesheetTask"] = PrivilegeCrud.Delete;
                AccessTimesheetTask = PrivilegeValue.Allow;
                MenuItems["WorkingTimeTemplates"] = PrivilegeValue.Allow;
                OdataTables["WorkTimeTemplate"] = PrivilegeCrud.Delete;
                MenuItems["LeavePlans"] = PrivilegeValue.Allow;
                OdataTables["LeavePlan"] = PrivilegeCrud.Delete;
                MenuItems["LeaveEnrollments"] = PrivilegeValue.Allow;
                OdataTables["LeaveEnrollment"] = PrivilegeCrud.Delete;
                MenuItems["LeaveTypes"] = PrivilegeValue.Allow;
                OdataTables["LeaveType"] = PrivilegeCrud.Delete;
                MenuItems["LeaveBankTransactions"] = PrivilegeValue.Allow;
                OdataTables["LeaveBankTransaction"] = PrivilegeCrud.Delete;
                MenuItems["LeavePeriodTypes"] = PrivilegeValue.Allow;
                OdataTables["LeavePeriodType"] = PrivilegeCrud.Delete;
                OdataTables["LeavePeriod"] = PrivilegeCrud.Delete;
                MenuItems["SicknessCodes"] = PrivilegeValue.Allow;
                OdataTables["SicknessCode"] = PrivilegeCrud.Delete;
                MenuItems["SicknessReasons"] = PrivilegeValue.Allow;
                OdataTables["SicknessReason"] = PrivilegeCrud.Delete;
                MenuItems["HolidayCalendar"] = PrivilegeValue.Allow;
                OdataTables["HolidayCalendar"] = PrivilegeCrud.Delete;
                OdataTables["HolidayCalendarLine"] = PrivilegeCrud.Delete;
                MenuItems["DayPatterns"] = PrivilegeValue.Allow;
                OdataTables["DayPattern"] = PrivilegeCrud.Delete;
                MenuItems["WorkingPatternTemplates"] = PrivilegeValue.Allow;
                OdataTables["WorkingPatternTemplate"] = PrivilegeCrud.Delete;
                break;
            case "Manager":
                //Needed to delegate team sickess registration
                OdataTables["SicknessCode"] = PrivilegeCrud.Read;
                // As with SicknessCode above, the reason table gets Read while its menu item stays
                // NotSet.
                OdataTables["SicknessReason"] = PrivilegeCrud.Read;
                // Manager's only menu item. Its tables get Update, not Delete, and no time, leave,
                // calendar or project entry is granted, so all of those keep the reset value.
                MenuItems["SicknessRegistrations"] = PrivilegeValue.Allow;
                OdataTables["SicknessRegistration"] = PrivilegeCrud.Update;
                OdataTables["SicknessRegistrationDetail"] = PrivilegeCrud.Update;
                AccessDirectTeamSicknessRegistrations = PrivilegeValue.Allow;
                break;
            // Unknown role names, including the empty default, leave with only the reset applied.
            // Return and break end the method the same way here, since nothing follows the switch.
            default:
                return;
        }
    }
}
