/*
 * Grants four staff-level settings flags. SetDefaults sets all four to Allow whatever roleName is
 * passed, and it does not touch the inherited menu and table maps. The attribute lists only
 * SystemUser as a role.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;

namespace Hrm.Shared.App.Privileges;

[LicenseModule(LicenseModule.General)]
[PrivilegeType(PrivilegeType.SystemUserPrivilege, ["SystemUser"])]
public class SystemUserPrivilege : PrivilegeBase

{
    public override void SetDefaults(string roleName = "")
    {
        ShowSettings = PrivilegeValue.Allow;
        ChangeTheme = PrivilegeValue.Allow;
        WikiAccess = PrivilegeValue.Allow;
        ChangeLabels = PrivilegeValue.Allow;
    }

    [AccessLevel(AccessLevel.StaffUser)]
    public PrivilegeValue WikiAccess { get; set; }

    [AccessLevel(AccessLevel.StaffUser)]
    public PrivilegeValue ShowSettings { get; set; }

    [AccessLevel(AccessLevel.StaffUser)]
    public PrivilegeValue ChangeTheme { get; set; }

    [AccessLevel(AccessLevel.StaffUser)]
    public PrivilegeValue ChangeLabels { get; set; }

}
