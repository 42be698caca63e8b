/*
 * Defines general-setup privileges as menu entries paired with OData table CRUD levels, plus two
 * lookup flags. SetDefaults resets every entry to NotSet, then the role switch raises them.
 * Manager only gains Read on NameSequence, without its menu entry. HumanResources gets the
 * NameSequences menu with Read. Auditor gets Allow menus with Read on most tables.
 * ApplicationAdmin gets Allow menus with Delete on most tables. Role names not listed in the
 * switch keep every entry NotSet.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Privileges;

[LicenseModule(LicenseModule.General)]
[PrivilegeType(PrivilegeType.GeneralSetupPrivilege, ["Manager", "Auditor", "ApplicationAdmin", "HumanResources"])]
public class GeneralSetupPrivilege : PrivilegeBase
{
    /// <summary>
    /// These flags sit outside the menu and table maps. Auditor and ApplicationAdmin allow the
    /// workflow lookup, but only ApplicationAdmin allows the task template lookup.
    /// </summary>
    public PrivilegeValue AccessWorkflowLookup { get; set; }
    public PrivilegeValue AccessTaskTemplateLookup { get; set; }

    /// <summary>
    /// Every key the switch writes is first assigned here, so each role's result holds the same set
    /// of keys whichever case ran; key lookups ignore case because of PrivilegeBase's comparers.
    /// </summary>
    public override void SetDefaults(string roleName = "")
    {
        AccessWorkflowLookup = PrivilegeValue.NotSet;
        AccessTaskTemplateLookup = PrivilegeValue.NotSet;
        MenuItems["Parameters"] = PrivilegeValue.NotSet;
        OdataTables["Parameter"] = PrivilegeCrud.NotSet;
        MenuItems["NameSequences"] = PrivilegeValue.NotSet;
        OdataTables["NameSequence"] = PrivilegeCrud.NotSet;
        MenuItems["NumberSequences"] = PrivilegeValue.NotSet;
        OdataTables["NumberSequence"] = PrivilegeCrud.NotSet;
        MenuItems["FilterGroups"] = PrivilegeValue.NotSet;
        OdataTables["FilterGroup"] = PrivilegeCrud.NotSet;
        MenuItems["Workflows"] = PrivilegeValue.NotSet;
        OdataTables["Workflow"] = PrivilegeCrud.NotSet;
        MenuItems["NotificationSetups"] = PrivilegeValue.NotSet;
        OdataTables["NotificationSetup"] = PrivilegeCrud.NotSet;
        // GlobalParameters has a menu entry but no matching OData table key in this class.
        MenuItems["GlobalParameters"] = PrivilegeValue.NotSet;
        MenuItems["EmailTemplates"] = PrivilegeValue.NotSet;
        OdataTables["EmailTemplate"] = PrivilegeCrud.NotSet;
        MenuItems["NumberSequenceConfigurations"] = PrivilegeValue.NotSet;
        OdataTables["NumberSequenceConfiguration"] = PrivilegeCrud.NotSet;
        MenuItems["FinancialDimensionValues"] = PrivilegeValue.NotSet;
        OdataTables["FinancialDimensionValue"] = PrivilegeCrud.NotSet;
        MenuItems["BatchSchedulers"] = PrivilegeValue.NotSet;
        OdataTables["BatchScheduler"] = PrivilegeCrud.NotSet;
        switch (roleName)
        {
            // Manager gets Read on NameSequence while the NameSequences menu entry stays NotSet.
            case "Manager":
                OdataTables["NameSequence"] = PrivilegeCrud.Read;
                break;
            // Auditor leaves Workflows, NotificationSetups, GlobalParameters and
            // AccessTaskTemplateLookup NotSet, and grants only Read on tables.
            case "Auditor":
                MenuItems["Parameters"] = PrivilegeValue.Allow;
                OdataTables["Parameter"] = PrivilegeCrud.Read;
                MenuItems["NameSequences"] = PrivilegeValue.Allow;
                OdataTables["NameSequence"] = PrivilegeCrud.Read;
                MenuItems["NumberSequences"] = PrivilegeValue.Allow;
                OdataTables["NumberSequence"] = PrivilegeCrud.Read;
                MenuItems["FilterGroups"] = PrivilegeValue.Allow;
                OdataTables["FilterGroup"] = PrivilegeCrud.Read;
                MenuItems["EmailTemplates"] = PrivilegeValue.Allow;
                OdataTables["EmailTemplate"] = PrivilegeCrud.Read;
                MenuItems["NumberSequenceConfigurations"] = PrivilegeValue.Allow;
                OdataTables["NumberSequenceConfiguration"] = PrivilegeCrud.Read;
                MenuItems["FinancialDimensionValues"] = PrivilegeValue.Allow;
                OdataTables["FinancialDimensionValue"] = PrivilegeCrud.Read;
                MenuItems["BatchSchedulers"] = PrivilegeValue.Allow;
                OdataTables["BatchScheduler"] = PrivilegeCrud.Read;
                AccessWorkflowLookup = PrivilegeValue.Allow;
                break;
            
            // ApplicationAdmin gives Delete on most tables. EmailTemplate,
            // NumberSequenceConfiguration and FinancialDimensionValue stay at Read even though
            // their menus are Allow.
            case "ApplicationAdmin":
                MenuItems["Parameters"] = PrivilegeValue.Allow;
                OdataTables["Parameter"] = PrivilegeCrud.Delete;
                MenuItems["NameSequences"] = PrivilegeValue.Allow;
                OdataTables["NameSequence"] = PrivilegeCrud.Delete;
                MenuItems["NumberSequences"] = PrivilegeValue.Allow;
                OdataTables["NumberSequence"] = PrivilegeCrud.Delete;
                MenuItems["FilterGroups"] = PrivilegeValue.Allow;
                OdataTables["FilterGroup"] = PrivilegeCrud.Delete;
                MenuItems["Workflows"] = PrivilegeValue.Allow;
                OdataTables["Workflow"] = PrivilegeCrud.Delete;
                MenuItems["NotificationSetups"] = PrivilegeValue.Allow;
                OdataTables["NotificationSetup"] = PrivilegeCrud.Delete;
                MenuItems["GlobalParameters"] = PrivilegeValue.Allow;
                MenuItems["EmailTemplates"] = PrivilegeValue.Allow;
                OdataTables["EmailTemplate"] = PrivilegeCrud.Read;
                MenuItems["NumberSequenceConfigurations"] = PrivilegeValue.Allow;
                OdataTables["NumberSequenceConfiguration"] = PrivilegeCrud.Read;
                AccessWorkflowLookup = PrivilegeValue.Allow;
                AccessTaskTemplateLookup = PrivilegeValue.Allow;
                MenuItems["FinancialDimensionValues"] = PrivilegeValue.Allow;
                OdataTables["FinancialDimensionValue"] = PrivilegeCrud.Read;
                MenuItems["BatchSchedulers"] = PrivilegeValue.Allow;
                OdataTables["BatchScheduler"] = PrivilegeCrud.Delete;
                break;
            // HumanResources has the same table access as Manager and also allows the
            // NameSequences menu.
            case "HumanResources":
                MenuItems["NameSequences"] =  PrivilegeValue.Allow;
                OdataTables["NameSequence"] = PrivilegeCrud.Read;
                break;
        }
    }
}
