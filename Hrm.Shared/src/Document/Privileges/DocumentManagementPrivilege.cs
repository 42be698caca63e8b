/*
 * Builds the default privilege set for document management setup. SetDefaults first puts every
 * menu item and OData table key at NotSet. It then grants more rights only to the role names it
 * recognizes. The class attributes tie it to the DocumentManagement license module and list the
 * same three roles that the switch handles.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Privileges;


namespace Hrm.Shared.Document.Privileges;


[LicenseModule(LicenseModule.DocumentManagement)]
[PrivilegeType(PrivilegeType.DocumentSetupPrivilege, ["HumanResources", "Auditor", "ApplicationAdmin"])]
public class DocumentManagementPrivilege : PrivilegeBase
{
	/// <summary>
	/// An empty roleName, or any name that no case matches, leaves every key at NotSet from the
	/// reset block.
	/// </summary>
	public override void SetDefaults(string roleName = "")
	{
		// Setting all keys before the switch means every key exists afterwards, even for roles
		// that do not override it.
		this.MenuItems["CategoryGroups"] = PrivilegeValue.NotSet;
		this.OdataTables["CategoryGroup"] = PrivilegeCrud.NotSet;
		this.OdataTables["CategoryGroupCategoryRel"] = PrivilegeCrud.NotSet;
		this.MenuItems["Categories"] = PrivilegeValue.NotSet;
		this.OdataTables["Category"] = PrivilegeCrud.NotSet;
		this.MenuItems["RetentionRules"] = PrivilegeValue.NotSet;
		this.OdataTables["RetentionRule"] = PrivilegeCrud.NotSet;
		this.MenuItems["DocumentTemplates"] = PrivilegeValue.NotSet;
		this.OdataTables["DocumentTemplate"] = PrivilegeCrud.NotSet;
		this.MenuItems["DocumentSecurityProfiles"] = PrivilegeValue.NotSet;
		this.OdataTables["DocumentSecurityProfile"] = PrivilegeCrud.NotSet;
		this.OdataTables["WorkerDocument"] = PrivilegeCrud.NotSet;

		// The match is exact and case-sensitive, so "auditor" falls through to the all-NotSet
		// result.
		switch (roleName)
		{
			case "ApplicationAdmin":
				this.MenuItems["CategoryGroups"] = PrivilegeValue.Allow;
				// ApplicationAdmin gets Delete on each table and Allow on each menu.
				this.OdataTables["CategoryGroup"] = PrivilegeCrud.Delete;
				this.OdataTables["CategoryGroupCategoryRel"] = PrivilegeCrud.Delete;
				this.MenuItems["Categories"] = PrivilegeValue.Allow;
				this.OdataTables["Category"] = PrivilegeCrud.Delete;
				this.MenuItems["RetentionRules"] = PrivilegeValue.Allow;
				this.OdataTables["RetentionRule"] = PrivilegeCrud.Delete;
				this.MenuItems["DocumentTemplates"] = PrivilegeValue.Allow;
				this.OdataTables["DocumentTemplate"] = PrivilegeCrud.Delete;
				this.MenuItems["DocumentSecurityProfiles"] = PrivilegeValue.Allow;
				this.OdataTables["DocumentSecurityProfile"] = PrivilegeCrud.Delete;
				// WorkerDocument is granted to ApplicationAdmin alone.
				this.OdataTables["WorkerDocument"] = PrivilegeCrud.Delete;
				break;

			// HumanResources and Auditor share one branch, so both get identical read-only rights.
			case "HumanResources":
			case "Auditor":
				this.MenuItems["CategoryGroups"] = PrivilegeValue.Allow;
				this.OdataTables["CategoryGroup"] = PrivilegeCrud.Read;
				this.OdataTables["CategoryGroupCategoryRel"] = PrivilegeCrud.Read;
				this.MenuItems["Categories"] = PrivilegeValue.Allow;
				this.OdataTables["Category"] = PrivilegeCrud.Read;
				this.MenuItems["RetentionRules"] = PrivilegeValue.Allow;
				this.OdataTables["RetentionRule"] = PrivilegeCrud.Read;
				this.MenuItems["DocumentTemplates"] = PrivilegeValue.Allow;
				this.OdataTables["DocumentTemplate"] = PrivilegeCrud.Read;
				this.MenuItems["DocumentSecurityProfiles"] = PrivilegeValue.Allow;
				this.OdataTables["DocumentSecurityProfile"] = PrivilegeCrud.Read;
				// WorkerDocument is not set in this branch and stays at NotSet for these roles.
				break;
		}
	}
}
