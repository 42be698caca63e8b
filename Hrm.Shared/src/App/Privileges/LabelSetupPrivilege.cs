/*
 * Controls the Labels menu and CRUD on the LabelGroup and LabelGroupItem tables. SetDefaults
 * resets all three to NotSet. Auditor then gets the menu with Read on both tables, and
 * ApplicationAdmin gets the menu with Delete on both. Other role names keep NotSet.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Enums;

namespace Hrm.Shared.App.Privileges;

[LicenseModule(LicenseModule.General)]
[PrivilegeType(PrivilegeType.LabelSetupPrivilege, ["Auditor", "ApplicationAdmin"])]public class LabelSetupPrivilege : PrivilegeBase
{
    public override void SetDefaults(string roleName = "")
    {
        MenuItems["Labels"] = PrivilegeValue.NotSet;
        OdataTables["LabelGroup"] = PrivilegeCrud.NotSet;
        OdataTables["LabelGroupItem"] = PrivilegeCrud.NotSet;
        switch (roleName)
        {
            case "Auditor":
                MenuItems["Labels"] = PrivilegeValue.Allow;
                OdataTables["LabelGroup"] = PrivilegeCrud.Read;
                OdataTables["LabelGroupItem"] = PrivilegeCrud.Read;
                break;
            case "ApplicationAdmin":
                MenuItems["Labels"] =  PrivilegeValue.Allow;
                OdataTables["LabelGroup"] = PrivilegeCrud.Delete;
                OdataTables["LabelGroupItem"] = PrivilegeCrud.Delete;
                break;
                
        }
    }
}
