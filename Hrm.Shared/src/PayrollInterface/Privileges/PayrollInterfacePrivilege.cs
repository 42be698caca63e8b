/*
 * Sets the payroll interface defaults for the wage code menu item and two OData tables from a role
 * name. Each entry is first reset to NotSet, then the switch grants access: Payroll and
 * ApplicationAdmin get Delete on both tables, HumanResources and Auditor get Read, and other role
 * names keep NotSet.
 */
namespace Hrm.Shared.PayrollInterface.Privileges;

using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Privileges;
using Hrm.Shared.PayrollInterface.Tables;

/// <summary>
/// Role-based user privileges for payroll interface features.
/// </summary>
[LicenseModule(LicenseModule.PayrollInterface)]
[PrivilegeType(PrivilegeType.PayrollInterfacePrivilege, "Payroll", "HumanResources", "Auditor", "ApplicationAdmin")]
public class PayrollInterfacePrivilege : PrivilegeBase {
	/// <inheritdoc />
	public override void SetDefaults(string roleName = "") {
		// The reset comes before the switch so that roles with no case, including the empty
		// default name, still get a NotSet value for every entry.
		MenuItems["WageCodes"] = PrivilegeValue.NotSet;

		OdataTables[nameof(WageCode)] = PrivilegeCrud.NotSet;
		OdataTables[nameof(WorkerWageCodeLine)] = PrivilegeCrud.NotSet;

		switch (roleName) {
			case "Payroll":
				MenuItems["WageCodes"] = PrivilegeValue.Allow;
				OdataTables[nameof(WageCode)] = PrivilegeCrud.Delete;
				OdataTables[nameof(WorkerWageCodeLine)] = PrivilegeCrud.Delete;
				break;
			case "HumanResources":
			case "Auditor":
				MenuItems["WageCodes"] = PrivilegeValue.Allow;
				OdataTables[nameof(WageCode)] = PrivilegeCrud.Read;
				OdataTables[nameof(WorkerWageCodeLine)] = PrivilegeCrud.Read;
				break;
			case "ApplicationAdmin":
				MenuItems["WageCodes"] = PrivilegeValue.Allow;
				OdataTables[nameof(WageCode)] = PrivilegeCrud.Delete;
				OdataTables[nameof(WorkerWageCodeLine)] = PrivilegeCrud.Delete;
				break;
			default:
				break;
		}
	}
}
