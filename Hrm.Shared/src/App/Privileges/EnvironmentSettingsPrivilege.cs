/*
 * Holds environment-settings privileges as two menu entries plus seven flag properties.
 * SetDefaults first resets each of them to NotSet, then the role switch raises some to Allow.
 * Auditor gets both menus and LicenseDetails, and ApplicationSupport gets everything. Any other
 * role name, including the default empty string, keeps all of them NotSet.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;

namespace Hrm.Shared.App.Privileges;

[LicenseModule(LicenseModule.General)]
[PrivilegeType(PrivilegeType.EnvironmentSettingsPrivilege, ["Auditor", "ApplicationSupport"])]
public class EnvironmentSettingsPrivilege : PrivilegeBase
{
    /// <summary>
    /// The resets make the result depend only on roleName, not on earlier values; for example,
    /// calling with "ApplicationSupport" and then with "" leaves every entry NotSet again.
    /// </summary>
    public override void SetDefaults(string roleName = "")
    {
        MenuItems["EnvironmentSettings"] = PrivilegeValue.NotSet;
        SystemDefaults = PrivilegeValue.NotSet;
        CustomTheme = PrivilegeValue.NotSet;
        LicenseDetails = PrivilegeValue.NotSet;
        LicenseRefresh = PrivilegeValue.NotSet;
        UpdateVersions = PrivilegeValue.NotSet;
        DataverseSettings = PrivilegeValue.NotSet;
        Connectors = PrivilegeValue.NotSet;
        MenuItems["CustomThemes"] = PrivilegeValue.NotSet;

        // The switch matches role names case-sensitively, unlike the dictionary keys, so "auditor"
        // falls through and keeps the all-NotSet defaults.
        switch (roleName)
        {
            // Auditor gets view-oriented access: both menu entries and LicenseDetails become
            // Allow, while the editing and refresh flags stay NotSet.
            case "Auditor":
                MenuItems["EnvironmentSettings"] = PrivilegeValue.Allow;
                SystemDefaults = PrivilegeValue.NotSet;
                CustomTheme = PrivilegeValue.NotSet;
                LicenseDetails = PrivilegeValue.Allow;
                LicenseRefresh = PrivilegeValue.NotSet;
                UpdateVersions = PrivilegeValue.NotSet;
                DataverseSettings = PrivilegeValue.NotSet;
                Connectors = PrivilegeValue.NotSet;
                MenuItems["CustomThemes"] = PrivilegeValue.Allow;
                break;
            case "ApplicationSupport":
                MenuItems["EnvironmentSettings"] = PrivilegeValue.Allow;
                SystemDefaults = PrivilegeValue.Allow;
                CustomTheme = PrivilegeValue.Allow;
                LicenseDetails = PrivilegeValue.Allow;
                LicenseRefresh = PrivilegeValue.Allow;
                UpdateVersions = PrivilegeValue.Allow;
                DataverseSettings = PrivilegeValue.Allow;
                Connectors = PrivilegeValue.Allow;
                MenuItems["CustomThemes"] = PrivilegeValue.Allow;
                break;
        }
    }

    public PrivilegeValue SystemDefaults { get; set; }


    public PrivilegeValue LicenseDetails { get; set; }

    public PrivilegeValue LicenseRefresh { get; set; }

    public PrivilegeValue CustomTheme { get; set; }

    public PrivilegeValue UpdateVersions { get; set; }

    public PrivilegeValue DataverseSettings { get; set; }

    public PrivilegeValue Connectors { get; set; }
}
