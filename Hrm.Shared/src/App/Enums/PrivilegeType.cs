/*
 * Privilege categories: fifteen members numbered 0 to 14 in declared order, each tagged with an
 * EnumLabel key built as PrivilegeType- followed by the member name. Because the values are
 * implicit, inserting a member anywhere but the end shifts every later value. For example,
 * PayrollInterfacePrivilege is 14 only while the fourteen members above it stay in place.
 */
using Hrm.Shared.App.Attributes;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.App.Enums;

public enum PrivilegeType
{
    [EnumLabel("PrivilegeType-DataAccessPrivilege")]
    DataAccessPrivilege,
    [EnumLabel("PrivilegeType-EnvironmentSettingsPrivilege")]
    EnvironmentSettingsPrivilege,
    [EnumLabel("PrivilegeType-LabelSetupPrivilege")]
    LabelSetupPrivilege,
    [EnumLabel("PrivilegeType-SystemUserPrivilege")]
    SystemUserPrivilege,
    [EnumLabel("PrivilegeType-TableSyncPrivilege")]
    TableSyncPrivilege,
    [EnumLabel("PrivilegeType-UserRoleSecurityPrivilege")]
    UserRoleSecurityPrivilege,
    [EnumLabel("PrivilegeType-GeneralSetupPrivilege")]
    GeneralSetupPrivilege,
    [EnumLabel("PrivilegeType-OrganizationPrivilege")]
    OrganizationPrivilege,
    [EnumLabel("PrivilegeType-PerformanceSetupPrivilege")]
    PerformanceSetupPrivilege,
    [EnumLabel("PrivilegeType-DocumentSetupPrivilege")]
    DocumentSetupPrivilege,
    [EnumLabel("PrivilegeType-TimeAttendancePrivilege")]
    TimeAttendancePrivilege,
    [EnumLabel("PrivilegeType-RecruitmentPrivilege")]
    RecruitmentPrivilege,
    [EnumLabel("PrivilegeType-RequestFormsPrivilege")]
    RequestFormsPrivilege,
    [EnumLabel("PrivilegeType-BoardingPrivilege")]
    BoardingPrivilege,
    [EnumLabel("PrivilegeType-PayrollInterfacePrivilege")]
    PayrollInterfacePrivilege
}
