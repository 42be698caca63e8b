/*
 * Licensable modules, eleven members numbered 0 to 10 in declared order, so General is 0 and
 * TimeAttendance is 10.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.App.Enums;

public enum LicenseModule
{
    General,
    OrganizationManagement,
    Boarding,
    DocumentManagement,
    MeritIncrease,
    PayrollInterface,
    PerformanceManagement,
    Recruitment,
    RequestForms,
    SuccessionPlanning,
    TimeAttendance
}
