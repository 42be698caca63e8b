/*
 * Builds the default access settings for the user, role, privilege, client app relation,
 * dashboard, card configuration and menu screens and tables. SetDefaults first writes every menu
 * entry, both assignment flags and every table entry as NotSet. When the role name matches one of
 * the three names also listed in the PrivilegeType attribute, it then overwrites those entries
 * with that role's levels. Menu entries take a PrivilegeValue and table entries a PrivilegeCrud
 * level.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Extensions;

namespace Hrm.Shared.App.Privileges;

/// <summary>
/// Controls access privileges for the User Role Security module.
/// </summary>
[LicenseModule(LicenseModule.General)]
[PrivilegeType(PrivilegeType.UserRoleSecurityPrivilege, "Auditor", "ApplicationAdmin",
    "ApplicationSupport")]
public class UserRoleSecurityPrivilege : PrivilegeBase
{
    /// <summary>
    /// Action flags kept apart from the menu and table entries; of the three named roles only
    /// ApplicationSupport sets them to Allow.
    /// </summary>
    public PrivilegeValue AssignRoleToUser { get; set; }
    public PrivilegeValue AssignPrivilegeToRole { get; set; }

    /// <summary>
    /// The role name is compared with ==, so matching is exact and case-sensitive; the empty
    /// default or any other name, such as "auditor", leaves every entry at NotSet.
    /// </summary>
    public override void SetDefaults(string roleName = "")
    {
        // The reset covers every key a role branch writes, so values left by an earlier call on
        // the same instance are always overwritten.
        MenuItems["Users"] = PrivilegeValue.NotSet;
        MenuItems["Roles"] = PrivilegeValue.NotSet;
        MenuItems["Privileges"] = PrivilegeValue.NotSet;
        MenuItems["ClientAppUserRelations"] = PrivilegeValue.NotSet;

        AssignRoleToUser = PrivilegeValue.NotSet;
        AssignPrivilegeToRole = PrivilegeValue.NotSet;

        OdataTables[nameof(User)] = PrivilegeCrud.NotSet;
        OdataTables[nameof(Role)] = PrivilegeCrud.NotSet;
        OdataTables[nameof(UserRole)] = PrivilegeCrud.NotSet;
        OdataTables[nameof(RolePrivilege)] = PrivilegeCrud.NotSet;
        OdataTables[nameof(Privilege)] = PrivilegeCrud.NotSet;
        OdataTables[nameof(ClientAppUserRelation)] = PrivilegeCrud.NotSet;

        // Menu keys here mix nameof(DashboardSetup) with the literals "CardConfigurations" and
        // "Menus", while table keys use nameof of the singular types, so only DashboardSetup
        // shares one key across both.
        MenuItems[nameof(DashboardSetup)] = PrivilegeValue.NotSet;
        OdataTables[nameof(DashboardSetup)] = PrivilegeCrud.NotSet;
        MenuItems["CardConfigurations"] = PrivilegeValue.NotSet;
        OdataTables[nameof(CardConfiguration)] = PrivilegeCrud.NotSet;
        MenuItems["Menus"] = PrivilegeValue.NotSet;
        OdataTables[nameof(Menu)] = PrivilegeCrud.NotSet;

        // Role: Auditor - Read Only
        if (roleName == "Auditor")
        {
            // Auditor: every menu entry Allow and every table entry Read, with both assignment
            // flags left NotSet.
            MenuItems["Users"] = PrivilegeValue.Allow;
            MenuItems["Roles"] = PrivilegeValue.Allow;
            MenuItems["Privileges"] = PrivilegeValue.Allow;
            MenuItems["ClientAppUserRelations"] = PrivilegeValue.Allow;

            AssignRoleToUser = PrivilegeValue.NotSet;
            AssignPrivilegeToRole = PrivilegeValue.NotSet;

            OdataTables[nameof(User)] = PrivilegeCrud.Read;
            OdataTables[nameof(Role)] = PrivilegeCrud.Read;
            OdataTables[nameof(UserRole)] = PrivilegeCrud.Read;
            OdataTables[nameof(RolePrivilege)] = PrivilegeCrud.Read;
            OdataTables[nameof(Privilege)] = PrivilegeCrud.Read;
            OdataTables[nameof(ClientAppUserRelation)] = PrivilegeCrud.Read;

            MenuItems[nameof(DashboardSetup)] = PrivilegeValue.Allow;
            OdataTables[nameof(DashboardSetup)] = PrivilegeCrud.Read;
            MenuItems["CardConfigurations"] = PrivilegeValue.Allow;
            OdataTables[nameof(CardConfiguration)] = PrivilegeCrud.Read;
            MenuItems["Menus"] = PrivilegeValue.Allow;
            OdataTables[nameof(Menu)] = PrivilegeCrud.Read;
            OdataTables[nameof(Role)] = PrivilegeCrud.Read;
        }
        // Role: Application Admin - User management with limited functions
        else if (roleName == "ApplicationAdmin")
        {
            // ApplicationAdmin: of the four user-security menus only Roles is Allow, yet all six
            // matching table entries are set to Read.
            MenuItems["Users"] = PrivilegeValue.NotSet;
            MenuItems["Roles"] = PrivilegeValue.Allow;
            MenuItems["Privileges"] = PrivilegeValue.NotSet;
            MenuItems["ClientAppUserRelations"] = PrivilegeValue.NotSet;

            AssignRoleToUser = PrivilegeValue.NotSet;
            AssignPrivilegeToRole = PrivilegeValue.NotSet;

            OdataTables[nameof(User)] = PrivilegeCrud.Read;
            OdataTables[nameof(Role)] = PrivilegeCrud.Read;
            OdataTables[nameof(UserRole)] = PrivilegeCrud.Read;
            OdataTables[nameof(RolePrivilege)] = PrivilegeCrud.Read;
            OdataTables[nameof(Privilege)] = PrivilegeCrud.Read;
            OdataTables[nameof(ClientAppUserRelation)] = PrivilegeCrud.Read;

            // This is the only branch that gives the dashboard, card configuration and menu tables
            // the Delete level.
            MenuItems[nameof(DashboardSetup)] = PrivilegeValue.Allow;
            OdataTables[nameof(DashboardSetup)] = PrivilegeCrud.Delete;
            MenuItems["CardConfigurations"] = PrivilegeValue.Allow;
            OdataTables[nameof(CardConfiguration)] = PrivilegeCrud.Delete;
            MenuItems["Menus"] = PrivilegeValue.Allow;
            OdataTables[nameof(Menu)] = PrivilegeCrud.Delete;
        }
        // Role: Application Support - All access
        else if (roleName == "ApplicationSupport")
        {
            // ApplicationSupport: all four user-security menus Allow, both assignment flags Allow,
            // and Delete on all six user-security tables.
            MenuItems["Users"] = PrivilegeValue.Allow;
            MenuItems["Roles"] = PrivilegeValue.Allow;
            MenuItems["Privileges"] = PrivilegeValue.Allow;
            MenuItems["ClientAppUserRelations"] = PrivilegeValue.Allow;

            AssignRoleToUser = PrivilegeValue.Allow;
            AssignPrivilegeToRole = PrivilegeValue.Allow;

            OdataTables[nameof(User)] = PrivilegeCrud.Delete;
            OdataTables[nameof(Role)] = PrivilegeCrud.Delete;
            OdataTables[nameof(UserRole)] = PrivilegeCrud.Delete;
            OdataTables[nameof(RolePrivilege)] = PrivilegeCrud.Delete;
            OdataTables[nameof(Privilege)] = PrivilegeCrud.Delete;
            OdataTables[nameof(ClientAppUserRelation)] = PrivilegeCrud.Delete;

            // This is the only named role whose entries for these three screens stay NotSet.
            MenuItems[nameof(DashboardSetup)] = PrivilegeValue.NotSet;
            OdataTables[nameof(DashboardSetup)] = PrivilegeCrud.NotSet;
            MenuItems["CardConfigurations"] = PrivilegeValue.NotSet;
            OdataTables[nameof(CardConfiguration)] = PrivilegeCrud.NotSet;
            MenuItems["Menus"] = PrivilegeValue.NotSet;
            OdataTables[nameof(Menu)] = PrivilegeCrud.NotSet;
        }
    }
}
