/*
 * Sets the request-forms privileges a role starts with. Four PrivilegeValue properties sit beside
 * menu-item and OData-table entries kept in the inherited MenuItems and OdataTables collections.
 * SetDefaults first sets every entry it touches to NotSet, then raises some of them for a known
 * role name, so callers must pass the role name for the right case to run.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Privileges;
using System.ComponentModel;

namespace Hrm.Shared.Request.Privileges;

/// <summary>
/// The four role names listed here, plus ApplicationAdmin, are the strings SetDefaults switches on;
/// the match is exact and case-sensitive, so any other spelling gets no grants.
/// </summary>
[LicenseModule(LicenseModule.RequestForms)]
[PrivilegeType(PrivilegeType.RequestFormsPrivilege, "Auditor", "Manager", "HumanResources", "Recruiter")]
public class RequestPrivilege : PrivilegeBase
{
    [AccessLevel(AccessLevel.TeamUser)]
    [Category("Requests")]
    public PrivilegeValue AccessMyTeamRequests { get; set; }

    [Category("Requests")]
    public PrivilegeValue AccessAllRequests { get; set; }

    [Category("Requests")]
    public PrivilegeValue AccessFilterGroupRequests { get; set; }

    [AccessLevel(AccessLevel.StaffUser)]
    [Category("Requests")]
    public PrivilegeValue AccessRequestsForMyApproval { get; set; }

    /// <summary>
    /// The reset covers fourteen entries: five menu items, five tables and four access properties.
    /// Each role case then only lists what it grants, and nothing from an earlier call on the same
    /// instance carries over.
    /// </summary>
    public override void SetDefaults(string roleName = "")
    {
        MenuItems["RequestGroups"] = PrivilegeValue.NotSet;
        OdataTables["RequestGroup"] = PrivilegeCrud.NotSet;
        MenuItems["RequestTypes"] = PrivilegeValue.NotSet;
        OdataTables["RequestType"] = PrivilegeCrud.NotSet;
        MenuItems["Requests"] = PrivilegeValue.NotSet;
        OdataTables["RequestForm"] = PrivilegeCrud.NotSet;
        MenuItems["RequestSecurityProfiles"] = PrivilegeValue.NotSet;
        OdataTables["RequestSecurityProfile"] = PrivilegeCrud.NotSet;
        MenuItems["CustomForms"] = PrivilegeValue.NotSet;
        OdataTables["CustomForm"] = PrivilegeCrud.NotSet;
        AccessAllRequests = PrivilegeValue.NotSet;
        AccessMyTeamRequests = PrivilegeValue.NotSet;
        AccessFilterGroupRequests = PrivilegeValue.NotSet;
        AccessRequestsForMyApproval = PrivilegeValue.NotSet;

        // The empty default and any unmatched name match no case, leaving all fourteen entries
        // NotSet.
        switch (roleName)
        {
            // Auditor gets the widest set: every menu item, Read on all five tables and all four
            // access properties.
            case "Auditor":
                MenuItems["RequestGroups"] = PrivilegeValue.Allow;
                OdataTables["RequestGroup"] = PrivilegeCrud.Read;
                MenuItems["RequestTypes"] = PrivilegeValue.Allow;
                OdataTables["RequestType"] = PrivilegeCrud.Read;
                MenuItems["Requests"] = PrivilegeValue.Allow;
                OdataTables["RequestForm"] = PrivilegeCrud.Read;
                MenuItems["RequestSecurityProfiles"] = PrivilegeValue.Allow;
                OdataTables["RequestSecurityProfile"] = PrivilegeCrud.Read;
                MenuItems["CustomForms"] = PrivilegeValue.Allow;
                OdataTables["CustomForm"] = PrivilegeCrud.Read;
                AccessAllRequests = PrivilegeValue.Allow;
                AccessMyTeamRequests = PrivilegeValue.Allow;
                AccessFilterGroupRequests = PrivilegeValue.Allow;
                AccessRequestsForMyApproval = PrivilegeValue.Allow;
                break;

            // Manager sees only the Requests menu with Read on RequestForm, plus team requests and
            // requests for their approval; the other entries keep the reset value.
            case "Manager":
                MenuItems["Requests"] = PrivilegeValue.Allow;
                OdataTables["RequestForm"] = PrivilegeCrud.Read;
                AccessMyTeamRequests = PrivilegeValue.Allow;
                AccessRequestsForMyApproval = PrivilegeValue.Allow;
                break;

            // HumanResources matches Auditor except that AccessMyTeamRequests stays NotSet.
            case "HumanResources":
                MenuItems["RequestGroups"] = PrivilegeValue.Allow;
                OdataTables["RequestGroup"] = PrivilegeCrud.Read;
                MenuItems["RequestTypes"] = PrivilegeValue.Allow;
                OdataTables["RequestType"] = PrivilegeCrud.Read;
                MenuItems["Requests"] = PrivilegeValue.Allow;
                OdataTables["RequestForm"] = PrivilegeCrud.Read;
                MenuItems["RequestSecurityProfiles"] = PrivilegeValue.Allow;
                OdataTables["RequestSecurityProfile"] = PrivilegeCrud.Read;
                MenuItems["CustomForms"] = PrivilegeValue.Allow;
                OdataTables["CustomForm"] = PrivilegeCrud.Read;
                AccessAllRequests = PrivilegeValue.Allow;
                // Restating NotSet keeps the value the reset already gave, so this role ends with
                // three of the four access properties allowed.
                AccessMyTeamRequests = PrivilegeValue.NotSet;
                AccessRequestsForMyApproval = PrivilegeValue.Allow;
                AccessFilterGroupRequests = PrivilegeValue.Allow;
                break;

            // Recruiter gets the menus and Read on four tables; CustomForms and all four access
            // properties keep NotSet.
            case "Recruiter":
                MenuItems["RequestGroups"] = PrivilegeValue.Allow;
                OdataTables["RequestGroup"] = PrivilegeCrud.Read;
                MenuItems["RequestTypes"] = PrivilegeValue.Allow;
                OdataTables["RequestType"] = PrivilegeCrud.Read;
                MenuItems["Requests"] = PrivilegeValue.Allow;
                OdataTables["RequestForm"] = PrivilegeCrud.Read;
                MenuItems["RequestSecurityProfiles"] = PrivilegeValue.Allow;
                OdataTables["RequestSecurityProfile"] = PrivilegeCrud.Read;
                break;

            // ApplicationAdmin gets Delete instead of Read on all five tables. Of the access
            // properties only AccessAllRequests is allowed; AccessFilterGroupRequests is not
            // assigned here and keeps NotSet from the reset.
            case "ApplicationAdmin":
                MenuItems["RequestGroups"] = PrivilegeValue.Allow;
                OdataTables["RequestGroup"] = PrivilegeCrud.Delete;
                MenuItems["RequestTypes"] = PrivilegeValue.Allow;
                OdataTables["RequestType"] = PrivilegeCrud.Delete;
                MenuItems["Requests"] = PrivilegeValue.Allow;
                OdataTables["RequestForm"] = PrivilegeCrud.Delete;
                MenuItems["RequestSecurityProfiles"] = PrivilegeValue.Allow;
                OdataTables["RequestSecurityProfile"] = PrivilegeCrud.Delete;
                MenuItems["CustomForms"] = PrivilegeValue.Allow;
                OdataTables["CustomForm"] = PrivilegeCrud.Delete;
                AccessAllRequests = PrivilegeValue.Allow;
                AccessMyTeamRequests = PrivilegeValue.NotSet;
                AccessRequestsForMyApproval = PrivilegeValue.NotSet;

                break;
        }
    }
}
