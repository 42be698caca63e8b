/*
 * Sets recruitment-module privileges for three named roles through the MenuItems and OdataTables
 * dictionaries and the ApplicantLookup flag. SetDefaults first sets the menu entries and OData
 * table rights for recruitment projects, applicants and applicant applications, plus the lookup
 * flag, to NotSet. It then raises them according to the role name.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Privileges;
using Hrm.Shared.Recruitment.Tables;
using System.ComponentModel;

namespace Hrm.Shared.Recruitment.Privileges;

[LicenseModule(LicenseModule.Recruitment)]
[PrivilegeType(PrivilegeType.RecruitmentPrivilege, ["Auditor", "HumanResources", "Recruiter"])]
public class RecruitmentPrivilege : PrivilegeBase
{
    [Category("Applicants")]
    public PrivilegeValue ApplicantLookup { get; set; }

    /// <summary>
    /// Any roleName other than Auditor, HumanResources or Recruiter, including the empty default,
    /// leaves every entry at NotSet, because the switch has no default branch.
    /// </summary>
    public override void SetDefaults(string roleName = "")
    {
        // Resetting first means a later call with another role overwrites earlier grants for these
        // keys instead of keeping them.
        MenuItems["RecruitmentProjects"] = PrivilegeValue.NotSet;
        OdataTables[nameof(RecruitmentProject)] = PrivilegeCrud.NotSet;

        MenuItems["Applicants"] = PrivilegeValue.NotSet;
        OdataTables[nameof(Applicant)] = PrivilegeCrud.NotSet;
        ApplicantLookup = PrivilegeValue.NotSet;

        MenuItems["ApplicantApplications"] = PrivilegeValue.NotSet;
        OdataTables[nameof(ApplicantApplication)] = PrivilegeCrud.NotSet;

        switch (roleName)
        {
            // Auditor sees all three menus and the lookup but gets only Read on the three tables.
            case "Auditor":
                MenuItems["RecruitmentProjects"] = PrivilegeValue.Allow;
                OdataTables[nameof(RecruitmentProject)] = PrivilegeCrud.Read;

                MenuItems["Applicants"] = PrivilegeValue.Allow;
                OdataTables[nameof(Applicant)] = PrivilegeCrud.Read;
                ApplicantLookup = PrivilegeValue.Allow;

                MenuItems["ApplicantApplications"] = PrivilegeValue.Allow;
                OdataTables[nameof(ApplicantApplication)] = PrivilegeCrud.Read;
                break;

            // HumanResources and Recruiter end with the same settings, Allow on every menu and the
            // lookup and Delete on every table; only the order in which ApplicantLookup is set
            // differs.
            case "HumanResources":
                MenuItems["RecruitmentProjects"] = PrivilegeValue.Allow;
                OdataTables[nameof(RecruitmentProject)] = PrivilegeCrud.Delete;

                MenuItems["Applicants"] = PrivilegeValue.Allow;
                OdataTables[nameof(Applicant)] = PrivilegeCrud.Delete;
                ApplicantLookup = PrivilegeValue.Allow;

                MenuItems["ApplicantApplications"] = PrivilegeValue.Allow;
                OdataTables[nameof(ApplicantApplication)] = PrivilegeCrud.Delete;
                break;

            case "Recruiter":
                MenuItems["RecruitmentProjects"] = PrivilegeValue.Allow;
                OdataTables[nameof(RecruitmentProject)] = PrivilegeCrud.Delete;

                MenuItems["Applicants"] = PrivilegeValue.Allow;
                OdataTables[nameof(Applicant)] = PrivilegeCrud.Delete;

                MenuItems["ApplicantApplications"] = PrivilegeValue.Allow;
                OdataTables[nameof(ApplicantApplication)] = PrivilegeCrud.Delete;
                ApplicantLookup = PrivilegeValue.Allow;
                break;
        }
    }
}
