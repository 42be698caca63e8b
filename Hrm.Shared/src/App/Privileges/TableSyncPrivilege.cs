/*
 * Holds privileges for table synchronisation, import/export and table logging as five menu
 * entries, four flags and CRUD on two import/export tables. SetDefaults resets all of them to
 * NotSet, then the switch grants access per role. Auditor may export table data and see
 * TableLogging. ApplicationSupport gets the three sync menus and their flags. ApplicationAdmin
 * gets import/export with Delete on both tables. Unlisted roles keep NotSet.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;

namespace Hrm.Shared.App.Privileges;

[LicenseModule(LicenseModule.General)]
[PrivilegeType(PrivilegeType.TableSyncPrivilege, ["Auditor", "ApplicationSupport", "ApplicationAdmin"])]
public class TableSyncPrivilege : PrivilegeBase
{
    public override void SetDefaults(string roleName = "")
    {
        MenuItems["DataverseSync"] = PrivilegeValue.NotSet;
        MenuItems["BusinessCentralSync"] = PrivilegeValue.NotSet;
        MenuItems["MicrosoftEntraSync"] = PrivilegeValue.NotSet;
        MenuItems["ImportExport"] = PrivilegeValue.NotSet;
        MenuItems["TableLogging"] = PrivilegeValue.NotSet;
        DataverseSync = PrivilegeValue.NotSet;
        BusinessCentralSync = PrivilegeValue.NotSet;
        MicrosoftEntraSync = PrivilegeValue.NotSet;
        ExportTableData = PrivilegeValue.NotSet;
        OdataTables["ImportExportBackgroundJob"] = PrivilegeCrud.NotSet;
        OdataTables["ImportExportGroup"] = PrivilegeCrud.NotSet;
        switch (roleName)
        {
            // TableLogging is the only menu entry allowed for all three listed roles.
            case "Auditor":
                ExportTableData = PrivilegeValue.Allow;
                MenuItems["TableLogging"] = PrivilegeValue.Allow;
                break;
            // ApplicationSupport gets sync access but neither ExportTableData nor the ImportExport
            // menu.
            case "ApplicationSupport":
                MenuItems["DataverseSync"] = PrivilegeValue.Allow;
                MenuItems["BusinessCentralSync"] = PrivilegeValue.Allow;
                MenuItems["MicrosoftEntraSync"] = PrivilegeValue.Allow;
                MenuItems["TableLogging"] = PrivilegeValue.Allow;
                DataverseSync = PrivilegeValue.Allow;
                BusinessCentralSync = PrivilegeValue.Allow;
                MicrosoftEntraSync = PrivilegeValue.Allow;
                break;
            
            // ApplicationAdmin gets no sync menus or flags; its export rights match Auditor's,
            // plus Delete on both import/export tables.
            case "ApplicationAdmin":
                MenuItems["ImportExport"] = PrivilegeValue.Allow;
                ExportTableData = PrivilegeValue.Allow;
                OdataTables["ImportExportBackgroundJob"] = PrivilegeCrud.Delete;
                OdataTables["ImportExportGroup"] = PrivilegeCrud.Delete;
                MenuItems["TableLogging"] = PrivilegeValue.Allow;
                break;
        }
    }

    public PrivilegeValue DataverseSync { get; set; }

    public PrivilegeValue BusinessCentralSync { get; set; }

    public PrivilegeValue MicrosoftEntraSync { get; set; }


    public PrivilegeValue ExportTableData { get; set; }

    
}
