/*
 * Tests the privilege model: the access tier a set of rights reports, how two sets of rights
 * merge, how CRUD and allow/deny values answer rights checks, and which rights each role's
 * defaults grant. Two helpers build the fixtures. Defaults creates a privilege class by reflection
 * and applies one role's defaults. Granted flattens every right that is not NotSet into one sorted
 * string, so a whole set of rights is compared in a single assertion. Each test builds its own
 * instances, so no test depends on another.
 */
using System.Reflection;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Exceptions;
using Hrm.Shared.App.Extensions;
using Hrm.Shared.App.Privileges;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Document.Privileges;
using Hrm.Shared.Organization.Privileges;
using Hrm.Shared.PayrollInterface.Privileges;
using Hrm.Shared.Performance.Privileges;
using Hrm.Shared.Recruitment.Privileges;
using Hrm.Shared.Request.Privileges;
using Hrm.Shared.TimeAttendance.Privileges;

namespace Hrm.Tests.Shared;

/// <summary>
/// Access level, merging rights, rights checks and role defaults.
/// </summary>
public class PrivilegeRightsTests
{
    /// <summary>Every right that is not NotSet: "m:" menus, "t:" tables, then flags, each sorted.</summary>
    private static string Granted(PrivilegeBase p) => string.Join(" ",
        p.MenuItems.Where(x => x.Value != PrivilegeValue.NotSet).Select(x => $"m:{x.Key}={x.Value}").Order(StringComparer.Ordinal)
        .Concat(p.OdataTables.Where(x => x.Value != PrivilegeCrud.NotSet).Select(x => $"t:{x.Key}={x.Value}").Order(StringComparer.Ordinal))
        .Concat(p.GetType().GetProperties().Where(x => x.PropertyType == typeof(PrivilegeValue) && (PrivilegeValue)x.GetValue(p)! != PrivilegeValue.NotSet)
            .Select(x => $"{x.Name}={x.GetValue(p)}").Order(StringComparer.Ordinal)));

    /// <summary>
    /// Creates the privilege through its parameterless constructor and applies one role's defaults.
    /// The role may be null, and the null-forgiving operator only silences the compiler, so null
    /// reaches SetDefaults unchanged; the reset theory depends on that.
    /// </summary>
    private static PrivilegeBase Defaults(Type type, string? role)
    {
        var privilege = (PrivilegeBase)Activator.CreateInstance(type)!;
        privilege.SetDefaults(role!);
        return privilege;
    }

    [Fact]
    public void AccessLevelIsTheLowestTierThatAGrantedRightNeeds()
    {
        // With the empty role as input, the system-user defaults report StaffUser, the bottom
        // tier.
        Assert.Equal(AccessLevel.StaffUser, PrivilegeExtensions.GetAccessLevelFromObject(Defaults(typeof(SystemUserPrivilege), "")));
        var auditor = (EnvironmentSettingsPrivilege)Defaults(typeof(EnvironmentSettingsPrivilege), "Auditor");
        // The Auditor defaults grant LicenseDetails and both menus (see the theory data below),
        // and they report EnterpriseUser.
        Assert.Equal(AccessLevel.EnterpriseUser, PrivilegeExtensions.GetAccessLevelFromObject(auditor));
        // Deny and NotSet grant nothing, so they lower no tier.
        auditor.LicenseDetails = PrivilegeValue.Deny;
        auditor.MenuItems["EnvironmentSettings"] = PrivilegeValue.Deny;
        auditor.MenuItems["CustomThemes"] = PrivilegeValue.NotSet;
        // The three keys changed above are all the rights the Auditor defaults grant, so nothing
        // is left granted and the tier falls back to StaffUser.
        Assert.Equal(AccessLevel.StaffUser, PrivilegeExtensions.GetAccessLevelFromObject(auditor));

        var roles = typeof(OrganizationManagementPrivilege).GetCustomAttribute<PrivilegeTypeAttribute>()!.RoleNames.Select(role =>
        {
            var privilege = Defaults(typeof(OrganizationManagementPrivilege), role);
            // Menus are cleared so that the tier comes only from the role's flags and tables. Left
            // in place, the menu keys lift Employee to EnterpriseUser, as the assertion after this
            // loop shows.
            privilege.MenuItems.Clear();
            return $"{role}:{PrivilegeExtensions.GetAccessLevelFromObject(privilege)}";
        });
        // The roles come from RoleNames in their declared order, so reordering that attribute
        // fails this assertion even when every level is right.
        Assert.Equal("Employee:StaffUser Manager:TeamUser Recruiter:TeamUser Auditor:EnterpriseUser HumanResources:EnterpriseUser "
            + "ApplicationAdmin:EnterpriseUser ApplicationSupport:StaffUser Finance:EnterpriseUser", string.Join(" ", roles));
        // A menu key with no MenuName field counts as EnterpriseUser.
        Assert.Equal(AccessLevel.EnterpriseUser, PrivilegeExtensions.GetAccessLevelFromObject(Defaults(typeof(OrganizationManagementPrivilege), "Employee")));

        // A setting built from a type alone still answers GetAccessLevel with StaffUser.
        Assert.Equal(AccessLevel.StaffUser, new PrivilegeSetting(PrivilegeType.SystemUserPrivilege).GetAccessLevel());
        var employee = Defaults(typeof(OrganizationManagementPrivilege), "Employee");
        employee.MenuItems.Clear();
        var setting = new PrivilegeSetting(PrivilegeType.OrganizationPrivilege, employee);
        // SetAccessLevel stores the computed tier in AccessLevel. Without this call, the property
        // keeps its default value, as the combined setting further down shows.
        setting.SetAccessLevel();
        Assert.Equal(AccessLevel.StaffUser, setting.AccessLevel);
    }

    [Fact]
    public void CombineKeepsTheHighestRightAndDenyWins()
    {
        var first = new Dictionary<string, PrivilegeCrud>(StringComparer.OrdinalIgnoreCase) { ["Worker"] = PrivilegeCrud.Read, ["Position"] = PrivilegeCrud.Deny };
        var second = new Dictionary<string, PrivilegeCrud>(StringComparer.OrdinalIgnoreCase) { ["worker"] = PrivilegeCrud.Delete, ["Job"] = PrivilegeCrud.Create };
        // Both inputs ignore case, so "worker" meets "Worker". Read and Delete give Delete, the
        // higher step. Position keeps Deny, and Job is added from the second input.
        var tables = first.Combine(second);
        Assert.Equal(new Dictionary<string, PrivilegeCrud> { ["Worker"] = PrivilegeCrud.Delete, ["Position"] = PrivilegeCrud.Deny, ["Job"] = PrivilegeCrud.Create }, tables);
        // The merged dictionary answers a lookup in any case, and it keeps the key spelling of the
        // first input.
        Assert.Equal(PrivilegeCrud.Delete, tables["WORKER"]);
        // Inputs read back from JSON compare keys by case; a Deny under another case still wins.
        Assert.Equal(PrivilegeCrud.Deny, new Dictionary<string, PrivilegeCrud> { ["Worker"] = PrivilegeCrud.Read }.Combine(new() { ["worker"] = PrivilegeCrud.Deny })["Worker"]);
        // Flag values follow the same rule as CRUD values: Allow against Deny gives Deny.
        Assert.Equal(PrivilegeValue.Deny, new Dictionary<string, PrivilegeValue> { ["Departments"] = PrivilegeValue.Allow }.Combine(new() { ["departments"] = PrivilegeValue.Deny })["Departments"]);

        var a = new EnvironmentSettingsPrivilege { LicenseDetails = PrivilegeValue.Allow, Connectors = PrivilegeValue.Deny };
        a.MenuItems["EnvironmentSettings"] = PrivilegeValue.Allow;
        var b = new EnvironmentSettingsPrivilege { Connectors = PrivilegeValue.Allow, SystemDefaults = PrivilegeValue.Allow };
        b.MenuItems["EnvironmentSettings"] = PrivilegeValue.Deny;
        b.MenuItems["CustomThemes"] = PrivilegeValue.Allow;
        // Traced: LicenseDetails is Allow plus NotSet, giving Allow. Connectors is Deny plus
        // Allow, giving Deny. SystemDefaults is NotSet plus Allow, giving Allow. The
        // EnvironmentSettings menu is Allow plus Deny, giving Deny. CustomThemes comes only from
        // b.
        var combined = new PrivilegeSetting(PrivilegeType.EnvironmentSettingsPrivilege, a).Combine(new PrivilegeSetting(PrivilegeType.EnvironmentSettingsPrivilege, b));

        Assert.Equal("m:CustomThemes=Allow m:EnvironmentSettings=Deny Connectors=Deny LicenseDetails=Allow SystemDefaults=Allow",
            Granted((PrivilegeBase)combined.Privilege));
        // Combine merges rights but computes no tier, so AccessLevel stays at its default until
        // SetAccessLevel is called.
        Assert.Equal(default, combined.AccessLevel);

        // Settings of different privilege types cannot merge, and the message names both types.
        var error = Assert.Throws<InvalidOperationException>(() =>
            new PrivilegeSetting(PrivilegeType.LabelSetupPrivilege).Combine(new PrivilegeSetting(PrivilegeType.TableSyncPrivilege)));
        Assert.Equal("Privilege type 'LabelSetupPrivilege' and 'TableSyncPrivilege' can not be combined.", error.Message);
    }

    [Fact]
    public void RightsChecksFollowTheCrudLadderAndRefuseWhatIsNotGranted()
    {
        // Read, Create, Update and Delete form a ladder: each step answers true for itself and
        // every lower step, so Update gives RCU. NotSet and Deny grant no step, and both answer
        // IsDeny.
        Assert.Equal("NotSet:X Read:R Create:RC Update:RCU Delete:RCUD Deny:X", string.Join(" ", Enum.GetValues<PrivilegeCrud>().Select(c =>
            $"{c}:{(c.IsRead() ? "R" : "")}{(c.IsCreate() ? "C" : "")}{(c.IsUpdate() ? "U" : "")}{(c.IsDelete() ? "D" : "")}{(c.IsDeny() ? "X" : "")}")));
        // The arrays follow the enum's declared value order: NotSet and Deny answer IsDeny, and
        // only Allow answers IsAllow.
        Assert.Equal([true, false, true], Enum.GetValues<PrivilegeValue>().Select(v => v.IsDeny()));
        Assert.Equal([false, true, false], Enum.GetValues<PrivilegeValue>().Select(v => v.IsAllow()));

        // HasAccess returns nothing when access is granted and throws otherwise.
        PrivilegeCrud.Read.HasAccess();
        PrivilegeValue.Allow.HasAccess();
        // Passing false lets Deny through without an exception, while the call with no argument
        // below throws.
        PrivilegeValue.Deny.HasAccess(false);
        // NotSet throws as well, with a message that names the value found.
        var unset = Assert.Throws<PrivilegeException>(() => PrivilegeValue.NotSet.HasAccess());
        Assert.Equal("Privilege is set to NotSet", unset.Message);
        Assert.Throws<PrivilegeException>(() => PrivilegeValue.Deny.HasAccess());
        Assert.Throws<PrivilegeException>(() => PrivilegeCrud.NotSet.HasAccess());
        var denied = Assert.Throws<PrivilegeException>(() => PrivilegeCrud.Deny.HasAccess());
        Assert.Equal("Privilege is set to Deny", denied.Message);
        // The exception carries both kinds of value, and the kind that was not checked stays
        // NotSet.
        Assert.Equal((PrivilegeCrud.Deny, PrivilegeValue.NotSet), (denied.PrivilegeCrud, denied.PrivilegeValue));
    }

    [Theory]
    [InlineData(typeof(RequestPrivilege), "Manager", "m:Requests=Allow t:RequestForm=Read AccessMyTeamRequests=Allow AccessRequestsForMyApproval=Allow")]
    [InlineData(typeof(TimeAttendancePrivilege), "Manager", "m:SicknessRegistrations=Allow t:SicknessCode=Read t:SicknessReason=Read t:SicknessRegistration=Update t:SicknessRegistrationDetail=Update AccessDirectTeamSicknessRegistrations=Allow")]
    [InlineData(typeof(PerformanceManagementPrivilege), "Employee", "m:Goals=Allow t:Goal=Update t:GoalCategory=Read t:GoalLevel=Read t:GoalTemplate=Read t:GoalTemplateGroup=Read AccessMyGoals=Allow GivenFeedbacks=Allow ReceivedFeedbacks=Allow")]
    [InlineData(typeof(GeneralSetupPrivilege), "Manager", "t:NameSequence=Read")]
    [InlineData(typeof(EnvironmentSettingsPrivilege), "Auditor", "m:CustomThemes=Allow m:EnvironmentSettings=Allow LicenseDetails=Allow")]
    [InlineData(typeof(OrganizationManagementPrivilege), "Employee", "m:Employments=Allow m:Positions=Allow m:Tasks=Allow AccessMyEmployments=Allow AccessMyPositions=Allow MyTasks=Allow")]
    [InlineData(typeof(SystemUserPrivilege), "Anyone", "ChangeLabels=Allow ChangeTheme=Allow ShowSettings=Allow WikiAccess=Allow")]
    [InlineData(typeof(LabelSetupPrivilege), "Auditor", "m:Labels=Allow t:LabelGroup=Read t:LabelGroupItem=Read")]
    [InlineData(typeof(LabelSetupPrivilege), "ApplicationAdmin", "m:Labels=Allow t:LabelGroup=Delete t:LabelGroupItem=Delete")]
    [InlineData(typeof(PayrollInterfacePrivilege), "Payroll ApplicationAdmin", "m:WageCodes=Allow t:WageCode=Delete t:WorkerWageCodeLine=Delete")]
    [InlineData(typeof(PayrollInterfacePrivilege), "HumanResources Auditor", "m:WageCodes=Allow t:WageCode=Read t:WorkerWageCodeLine=Read")]
    [InlineData(typeof(RecruitmentPrivilege), "Auditor", "m:ApplicantApplications=Allow m:Applicants=Allow m:RecruitmentProjects=Allow t:Applicant=Read t:ApplicantApplication=Read t:RecruitmentProject=Read ApplicantLookup=Allow")]
    [InlineData(typeof(RecruitmentPrivilege), "HumanResources Recruiter", "m:ApplicantApplications=Allow m:Applicants=Allow m:RecruitmentProjects=Allow t:Applicant=Delete t:ApplicantApplication=Delete t:RecruitmentProject=Delete ApplicantLookup=Allow")]
    [InlineData(typeof(DocumentManagementPrivilege), "ApplicationAdmin", "m:Categories=Allow m:CategoryGroups=Allow m:DocumentSecurityProfiles=Allow m:DocumentTemplates=Allow m:RetentionRules=Allow t:Category=Delete t:CategoryGroup=Delete t:CategoryGroupCategoryRel=Delete t:DocumentSecurityProfile=Delete t:DocumentTemplate=Delete t:RetentionRule=Delete t:WorkerDocument=Delete")]
    [InlineData(typeof(DocumentManagementPrivilege), "HumanResources Auditor", "m:Categories=Allow m:CategoryGroups=Allow m:DocumentSecurityProfiles=Allow m:DocumentTemplates=Allow m:RetentionRules=Allow t:Category=Read t:CategoryGroup=Read t:CategoryGroupCategoryRel=Read t:DocumentSecurityProfile=Read t:DocumentTemplate=Read t:RetentionRule=Read")]
    public void RoleDefaultsGiveTheRoleItsRights(Type type, string roles, string granted)
    {
        // The roles column is split on spaces, and every role listed must give exactly the same
        // rights. For example, "Payroll ApplicationAdmin" asserts the same string for two roles.
        Assert.All(roles.Split(' '), role => Assert.Equal(granted, Granted(Defaults(type, role))));
    }

    [Theory]
    [InlineData(typeof(OrganizationManagementPrivilege), 43, 67)]
    [InlineData(typeof(PerformanceManagementPrivilege), 27, 40)]
    [InlineData(typeof(TimeAttendancePrivilege), 21, 24)]
    [InlineData(typeof(GeneralSetupPrivilege), 11, 10)]
    [InlineData(typeof(UserRoleSecurityPrivilege), 7, 9)]
    [InlineData(typeof(TableSyncPrivilege), 5, 2)]
    [InlineData(typeof(RequestPrivilege), 5, 5)]
    [InlineData(typeof(DocumentManagementPrivilege), 5, 7)]
    [InlineData(typeof(RecruitmentPrivilege), 3, 3)]
    [InlineData(typeof(EnvironmentSettingsPrivilege), 2, 0)]
    [InlineData(typeof(LabelSetupPrivilege), 1, 2)]
    [InlineData(typeof(PayrollInterfacePrivilege), 1, 2)]
    public void SetDefaultsResetsEveryKeySoNoEarlierRoleIsKept(Type type, int menus, int tables)
    {
        // Role names match exactly: "manager", "" and null give nothing.
        foreach (var other in new[] { "manager", "", null })
        {
            // A role that matches nothing still leaves every menu and table key in place, each set
            // to NotSet, so the counts hold and Granted is empty.
            var reset = Defaults(type, other);
            // EnvironmentSettingsPrivilege expects zero tables, so its defaults add no table keys
            // at all.
            Assert.Equal((menus, tables, ""), (reset.MenuItems.Count, reset.OdataTables.Count, Granted(reset)));
        }

        foreach (var role in type.GetCustomAttribute<PrivilegeTypeAttribute>()!.RoleNames)
        {
            // Every declared role must grant something; otherwise the reset check below would pass
            // without testing anything.
            var privilege = Defaults(type, role);
            Assert.NotEqual("", Granted(privilege));
            // SetDefaults has to rewrite every key, not only the ones the new role grants. If it
            // kept the earlier role's values, Granted would not be empty. The unchanged counts
            // show that a reset neither adds nor drops keys.
            privilege.SetDefaults("nobody");
            Assert.Equal((menus, tables, ""), (privilege.MenuItems.Count, privilege.OdataTables.Count, Granted(privilege)));
        }
    }

    [Fact]
    public void DataAccessGivesDeleteOnEveryODataTableAndSeedingKeepsWhatIsSet()
    {
        // The role name has no effect on what this test checks: there are no menus, and all 178
        // OData tables are set to Delete, including BatchScheduler.
        var all = Defaults(typeof(DataAccessPrivilege), "Employee");
        Assert.Empty(all.MenuItems);
        Assert.Equal(178, all.OdataTables.Count);
        Assert.All(all.OdataTables.Values, v => Assert.Equal(PrivilegeCrud.Delete, v));
        Assert.Contains("BatchScheduler", all.OdataTables.Keys);

        var tables = new Dictionary<string, PrivilegeCrud>(StringComparer.OrdinalIgnoreCase) { ["User"] = PrivilegeCrud.Read };
        // AddAlllOdataTables fills in only the tables that are missing. User keeps Read instead of
        // being raised to Create, while Worker gets the seed value.
        tables.AddAlllOdataTables(PrivilegeCrud.Create);
        // The total stays 178 because User is itself one of the OData tables, so the seeding adds
        // no extra key.
        Assert.Equal(178, tables.Count);
        Assert.Equal((PrivilegeCrud.Read, PrivilegeCrud.Create), (tables["User"], tables["Worker"]));
    }
}
