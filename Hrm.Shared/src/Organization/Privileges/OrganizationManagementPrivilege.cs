/*
 * Builds the privilege set for the organization-management module. That set is 30 PrivilegeValue
 * flag properties declared here plus entries in the inherited MenuItems and OdataTables
 * collections, keyed by menu and table name. SetDefaults fills this shared state in two phases. It
 * first writes NotSet to every flag and to a fixed list of menu and table keys. Then a switch on
 * the role name grants Allow on flags and menus, and Read, Update or Delete on tables, for one of
 * eight built-in roles. Any other role name, including the default empty string, leaves every one
 * of those values at NotSet.
 */
using System.ComponentModel;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Privileges;

namespace Hrm.Shared.Organization.Privileges;

/// <summary>
/// The PrivilegeType attribute lists the same eight role names that the switch in SetDefaults
/// handles. If a name is added to this array without a matching case below, that role gets only the
/// NotSet reset. If a name is renamed in one place and not the other, the case stops matching.
/// </summary>
[LicenseModule(LicenseModule.OrganizationManagement)]
[PrivilegeType(PrivilegeType.OrganizationPrivilege, new[] {"Employee", "Manager", "Recruiter", "Auditor", "HumanResources", "ApplicationAdmin", "ApplicationSupport", "Finance"})]
public class OrganizationManagementPrivilege : PrivilegeBase
{
    #region Menu-Privileges

    // Workers

    /// <summary>
    ///     Whether privacy email is set, indicating it must be on.
    /// </summary>
    [Category("Workers")]
    public PrivilegeValue PrivacyEmail { get; set; }

    /// <summary>
    ///     Whether privacy nationality is set, indicating it must be on.
    /// </summary>
    [Category("Workers")]
    public PrivilegeValue PrivacyNationality { get; set; }

    /// <summary>
    ///     Whether access all worker lookup is set, indicating it must be on.
    /// </summary>
    [AccessLevel(AccessLevel.TeamUser)]
    [Category("Workers")]
    public PrivilegeValue AccessAllWorkerLookup { get; set; }

    /// <summary>
    ///     Whether access direct team worker lookup is set, indicating it must be on.
    /// </summary>
    [AccessLevel(AccessLevel.TeamUser)]
    [Category("Workers")]
    public PrivilegeValue AccessDirectTeamWorkerLookup { get; set; }

    /// <summary>
    ///     Whether access all team worker lookup is set, indicating it must be on.
    /// </summary>
    [Category("Workers")]
    public PrivilegeValue AccessAllTeamWorkerLookup { get; set; }

    /// <summary>
    ///     Whether access all positions lookup is set, indicating it must be on.
    /// </summary>
    [AccessLevel(AccessLevel.TeamUser)]
    [Category("Positions")]
    public PrivilegeValue AccessAllPositionLookup { get; set; }

    /// <summary>
    ///     Whether access all open positions lookup is set, indicating it must be on.
    /// </summary>
    [AccessLevel(AccessLevel.TeamUser)]
    [Category("Positions")]
    public PrivilegeValue AccessAllOpenPositionLookup { get; set; }

    /// <summary>
    ///     Whether access worker positions lookup is set, indicating it must be on.
    /// </summary>
    [AccessLevel(AccessLevel.TeamUser)]
    [Category("Positions")]
    public PrivilegeValue AccessWorkerPositionLookup { get; set; }

    /// <summary>
    ///     Whether access all workers is set, indicating it must be on.
    /// </summary>
    [Category("Workers")]
    public PrivilegeValue AccessAllWorkers { get; set; }

    /// <summary>
    ///     Whether access my workers is set, indicating it must be on.
    /// </summary>
    [AccessLevel(AccessLevel.TeamUser)]
    [Category("Workers")]
    public PrivilegeValue AccessMyWorkers { get; set; }

    /// <summary>
    ///     Whether access filter worker is set, indicating it must be setting in role.
    /// </summary>
    [Category("Workers")]
    public PrivilegeValue AccessFilterGroupWorkers { get; set; }


    // Positions

    /// <summary>
    ///     Whether access all positions is set, indicating it must be on.
    /// </summary>
    [Category("Positions")]
    public PrivilegeValue AccessAllPositions { get; set; }

    /// <summary>
    ///     Whether access open positions is set, indicating it must be on.
    /// </summary>
    [Category("Positions")]
    public PrivilegeValue AccessOpenPositions { get; set; }

    /// <summary>
    ///     Whether access graphical position hierarchy is set, indicating it must be on.
    /// </summary>
    [AccessLevel(AccessLevel.TeamUser)]
    [Category("Positions")]
    public PrivilegeValue AccessGraphicalPositionHierarchy { get; set; }

    /// <summary>
    ///     Whether access filter worker is set, indicating it must be setting in role.
    /// </summary>
    [Category("Positions")]
    public PrivilegeValue AccessFilterGroupPositions { get; set; }

    /// <summary>
    ///     Whether access my positions is set, indicating it must be on.
    /// </summary>
    [AccessLevel(AccessLevel.StaffUser)]
    [Category("Positions")]
    public PrivilegeValue AccessMyPositions { get; set; }

    /// <summary>
    ///     Whether access team positions is set, indicating it must be on.
    /// </summary>
    [AccessLevel(AccessLevel.TeamUser)]
    [Category("Positions")]
    public PrivilegeValue AccessTeamPositions { get; set; }

    /// <summary>
    ///     Whether access team open positions is set, indicating it must be on.
    /// </summary>
    [AccessLevel(AccessLevel.TeamUser)]
    [Category("Positions")]
    public PrivilegeValue AccessTeamOpenPositions { get; set; }

    /// <summary>
    ///     Whether access worker positions is set, indicating it must be on.
    /// </summary>
    [Category("Positions")]
    public PrivilegeValue AccessWorkerPositions { get; set; }

    // Employments

    /// <summary>
    ///     Whether access all employments is set, indicating it must be on.
    /// </summary>
    [Category("Employments")]
    public PrivilegeValue AccessAllEmployments { get; set; }

    /// <summary>
    ///     Whether access my employments is set, indicating it must be on.
    /// </summary>
    [AccessLevel(AccessLevel.StaffUser)]
    [Category("Employments")]
    public PrivilegeValue AccessMyEmployments { get; set; }

    /// <summary>
    ///     Whether access direct team employments is set, indicating it must be on.
    /// </summary>
    [AccessLevel(AccessLevel.TeamUser)]
    [Category("Employments")]
    public PrivilegeValue AccessDirectTeamEmployments { get; set; }

    /// <summary>
    ///     Whether access filter employment group is set, indicating it must be setting in role.
    /// </summary>
    [Category("Employments")]
    public PrivilegeValue AccessFilterGroupEmployments { get; set; }
    // Loaned Equipment

    /// <summary>
    /// Indicates whether the user has privilege to access all loaned equipments.
    /// </summary>
    [Category("LoanedEquipment")]
    public PrivilegeValue AccessAllLoanedEquipments { get; set; }

    /// <summary>
    /// Indicates whether the user has privilege to access team loaned equipments.
    /// </summary>
    [AccessLevel(AccessLevel.TeamUser)]
    [Category("LoanedEquipment")]
    public PrivilegeValue AccessTeamLoanedEquipments { get; set; }

    // Tasks

    /// <summary>
    /// Indicates whether the user has privilege to all privilege for tasks.
    /// </summary>
    [AccessLevel(AccessLevel.StaffUser)]
    [Category("Tasks")]
    public PrivilegeValue MyTasks { get; set; }

    /// <summary>
    /// Indicates whether the user has privilege for access team tasks.
    /// </summary>
    [AccessLevel(AccessLevel.StaffUser)]
    [Category("Tasks")]
    public PrivilegeValue MyTeamTasks { get; set; }

    /// <summary>
    /// Indicates whether the user has privilege to access all tasks by assigned person.
    /// </summary>
    [AccessLevel(AccessLevel.StaffUser)]
    [Category("Tasks")]
    public PrivilegeValue TasksForMyTeam { get; set; }
    /// <summary>
    /// Indicates whether the user has privilege to access all tasks.
    /// </summary>
    [Category("Tasks")]
    public PrivilegeValue AllTasks { get; set; }

    // Legal Entity
    /// <summary>
    /// Whether assign cost center to legal entity is set, indicating it must be on.
    /// </summary>
    [AccessLevel(AccessLevel.TeamUser)]
    public PrivilegeValue AssignCostCenterToLegalEntity { get; set; }

    #endregion

    // Rebuilds the values for one role from scratch rather than merging into what is already
    // there. The parameter defaults to an empty string, which matches no case. A null argument
    // also matches no case, because a switch on a string compares by equality and does not throw
    // on null. Matching is exact and case-sensitive, so "employee" or "Employee " gets no grants.
    public override void SetDefaults(string roleName = "")
    {
        #region Default

        // Reset phase. Every flag property, and every menu and table key that a role case below
        // assigns, is set to NotSet first, so each case only has to list what it grants. If this
        // runs on an instance that already holds another role's grants, skipping the reset would
        // leave those grants in place. Only the keys named here are written; any other entry in
        // MenuItems or OdataTables keeps its value.
        MenuItems["Workers"] = PrivilegeValue.NotSet;
        // The two privacy flags are reset here and later set only by the HumanResources case.
        PrivacyEmail = PrivilegeValue.NotSet;
        PrivacyNationality = PrivilegeValue.NotSet;
        // Of the three worker lookup flags, AccessAllWorkerLookup and AccessAllTeamWorkerLookup
        // are granted only by HumanResources. AccessDirectTeamWorkerLookup is granted by Manager
        // and HumanResources.
        AccessAllWorkerLookup = PrivilegeValue.NotSet;
        AccessDirectTeamWorkerLookup = PrivilegeValue.NotSet;
        AccessAllTeamWorkerLookup = PrivilegeValue.NotSet;
        // These three position lookup flags are reset with the worker flags even though their
        // Category attribute is Positions. Manager and HumanResources are the only roles that
        // grant them.
        AccessAllPositionLookup = PrivilegeValue.NotSet;
        AccessAllOpenPositionLookup = PrivilegeValue.NotSet;
        AccessWorkerPositionLookup = PrivilegeValue.NotSet;
        // AccessAllWorkers is granted by Auditor, HumanResources and Finance. AccessMyWorkers is
        // granted by Manager and Auditor, and HumanResources and Finance write NotSet to it again.
        AccessAllWorkers = PrivilegeValue.NotSet;
        AccessMyWorkers = PrivilegeValue.NotSet;
        AccessFilterGroupWorkers = PrivilegeValue.NotSet;
        // The twelve worker tables. Auditor and Finance get Read on all twelve and HumanResources
        // gets Delete on all twelve. Recruiter reads six of them, Manager reads only WorkerImage,
        // and ApplicationSupport reads only Worker.
        OdataTables["Worker"] = PrivilegeCrud.NotSet;
        OdataTables["WorkerImage"] = PrivilegeCrud.NotSet;
        // Recruiter, Manager and ApplicationSupport never get the bank account, identification
        // number, contact people, or email, phone and postal contact tables. Only Auditor and
        // Finance (Read) and HumanResources (Delete) reach them.
        OdataTables["WorkerBankAccount"] = PrivilegeCrud.NotSet;
        OdataTables["PersonIdentificationNumber"] = PrivilegeCrud.NotSet;
        OdataTables["PersonalContactPeople"] = PrivilegeCrud.NotSet;
        OdataTables["WorkerSummary"] = PrivilegeCrud.NotSet;
        OdataTables["WorkerDimensionValue"] = PrivilegeCrud.NotSet;
        OdataTables["PersonDetail"] = PrivilegeCrud.NotSet;
        OdataTables["WorkerHistoricalName"] = PrivilegeCrud.NotSet;
        OdataTables["WorkerEmailContact"] = PrivilegeCrud.NotSet;
        OdataTables["WorkerPhoneContact"] = PrivilegeCrud.NotSet;
        OdataTables["WorkerPostalAddress"] = PrivilegeCrud.NotSet;

        // Employee, Manager, Auditor, HumanResources and Finance turn on the Positions menu.
        // Employee gets none of these six tables. Manager reads only PositionDimensionValue and
        // PositionHierarchy.
        MenuItems["Positions"] = PrivilegeValue.NotSet;
        OdataTables["Position"] = PrivilegeCrud.NotSet;
        OdataTables["PositionWorkerAssignment"] = PrivilegeCrud.NotSet;
        OdataTables["PositionHierarchy"] = PrivilegeCrud.NotSet;
        OdataTables["PositionDetail"] = PrivilegeCrud.NotSet;
        OdataTables["PositionDuration"] = PrivilegeCrud.NotSet;
        OdataTables["PositionDimensionValue"] = PrivilegeCrud.NotSet;
        // The wide-access roles (Auditor, HumanResources, Finance) get AccessAllPositions and
        // write NotSet to AccessMyPositions. Employee and Manager get AccessMyPositions instead.
        AccessAllPositions = PrivilegeValue.NotSet;
        AccessOpenPositions = PrivilegeValue.NotSet;
        AccessGraphicalPositionHierarchy = PrivilegeValue.NotSet;
        AccessFilterGroupPositions = PrivilegeValue.NotSet;
        AccessMyPositions = PrivilegeValue.NotSet;
        AccessTeamPositions = PrivilegeValue.NotSet;
        AccessTeamOpenPositions = PrivilegeValue.NotSet;
        // AccessWorkerPositions is granted by Auditor, HumanResources and Finance. No role grants
        // it without AccessAllPositions.
        AccessWorkerPositions = PrivilegeValue.NotSet;

        // Employee is granted AccessMyEmployments and Manager AccessDirectTeamEmployments.
        // Auditor, HumanResources and Finance get AccessAllEmployments together with the
        // direct-team and filter-group flags.
        MenuItems["Employments"] = PrivilegeValue.NotSet;
        OdataTables["Employment"] = PrivilegeCrud.NotSet;
        OdataTables["EmploymentDetail"] = PrivilegeCrud.NotSet;
        AccessAllEmployments = PrivilegeValue.NotSet;
        AccessMyEmployments = PrivilegeValue.NotSet;
        AccessDirectTeamEmployments = PrivilegeValue.NotSet;
        AccessFilterGroupEmployments = PrivilegeValue.NotSet;

        // Menu keys and table keys are independent entries. The broad roles grant both halves of a
        // pair like this one, but Manager and Recruiter often grant Read on a table while its menu
        // stays NotSet.
        MenuItems["EmploymentType"] = PrivilegeValue.NotSet;
        OdataTables["EmploymentType"] = PrivilegeCrud.NotSet;

        MenuItems["EmploymentCategory"] = PrivilegeValue.NotSet;
        OdataTables["EmploymentCategory"] = PrivilegeCrud.NotSet;

        // Both PositionGroups tables always get the same level: Read for Auditor and Finance,
        // Delete for HumanResources. No other role touches them.
        MenuItems["PositionGroups"] = PrivilegeValue.NotSet;
        OdataTables["PositionGroup"] = PrivilegeCrud.NotSet;
        OdataTables["PositionGroupPositionRel"] = PrivilegeCrud.NotSet;

        // Recruiter reads AddressFormatLine without AddressFormat. Every other role that grants
        // this pair sets both tables: Read for Auditor, HumanResources and Finance, Delete for
        // ApplicationAdmin.
        MenuItems["AddressFormats"] = PrivilegeValue.NotSet;
        OdataTables["AddressFormat"] = PrivilegeCrud.NotSet;
        OdataTables["AddressFormatLine"] = PrivilegeCrud.NotSet;

        // Manager and Recruiter read AddressCountryRegion without turning on its menu.
        MenuItems["AddressCountryRegions"] = PrivilegeValue.NotSet;
        OdataTables["AddressCountryRegion"] = PrivilegeCrud.NotSet;

        MenuItems["AgreementTerms"] = PrivilegeValue.NotSet;
        OdataTables["AgreementTerm"] = PrivilegeCrud.NotSet;

        MenuItems["CompensationRegions"] = PrivilegeValue.NotSet;
        OdataTables["CompensationRegion"] = PrivilegeCrud.NotSet;

        // Seven compensation menus and nine tables are reset together. Auditor, HumanResources and
        // Finance turn on all seven menus with Read on eight tables. ApplicationAdmin does the
        // same at Delete.
        MenuItems["CompensationLevels"] = PrivilegeValue.NotSet;
        MenuItems["PayRateConversions"] = PrivilegeValue.NotSet;
        MenuItems["FixedCompensationActions"] = PrivilegeValue.NotSet;
        MenuItems["CompensationReferencePoints"] = PrivilegeValue.NotSet;
        MenuItems["CompensationLaborUnions"] = PrivilegeValue.NotSet;
        MenuItems["CompensationGrids"] = PrivilegeValue.NotSet;
        MenuItems["FixedCompensationPlans"] = PrivilegeValue.NotSet;
        OdataTables["CompensationLevel"] = PrivilegeCrud.NotSet;
        OdataTables["PayRateConversion"] = PrivilegeCrud.NotSet;
        OdataTables["FixedCompensationAction"] = PrivilegeCrud.NotSet;
        OdataTables["CompensationReferencePoint"] = PrivilegeCrud.NotSet;
        OdataTables["CompensationReferencePointLine"] = PrivilegeCrud.NotSet;
        OdataTables["CompensationLaborUnion"] = PrivilegeCrud.NotSet;
        OdataTables["CompFixedPlan"] = PrivilegeCrud.NotSet;
        OdataTables["CompensationGrid"] = PrivilegeCrud.NotSet;
        // No role case grants anything on CompFixedEmpl. Auditor, HumanResources, Finance and
        // ApplicationAdmin each write NotSet to it again, so it ends NotSet for every role.
        OdataTables["CompFixedEmpl"] = PrivilegeCrud.NotSet;

        // CostCenter, BusinessUnit, Currency, Department, IdentificationType, IssuingAgency,
        // JobFamily and JobFunction follow one pattern below. They get Read for Auditor,
        // HumanResources and Finance and Delete for ApplicationAdmin, plus Recruiter's Read on
        // Department alone.
        MenuItems["CostCenters"] = PrivilegeValue.NotSet;
        OdataTables["CostCenter"] = PrivilegeCrud.NotSet;

        MenuItems["BusinessUnits"] = PrivilegeValue.NotSet;
        OdataTables["BusinessUnit"] = PrivilegeCrud.NotSet;

        MenuItems["Currencies"] = PrivilegeValue.NotSet;
        OdataTables["Currency"] = PrivilegeCrud.NotSet;

        MenuItems["Departments"] = PrivilegeValue.NotSet;
        OdataTables["Department"] = PrivilegeCrud.NotSet;

        MenuItems["IdentificationTypes"] = PrivilegeValue.NotSet;
        OdataTables["IdentificationType"] = PrivilegeCrud.NotSet;
        
        MenuItems["IssuingAgencies"] = PrivilegeValue.NotSet;
        OdataTables["IssuingAgency"] = PrivilegeCrud.NotSet;

        MenuItems["JobFamilies"] = PrivilegeValue.NotSet;
        OdataTables["JobFamily"] = PrivilegeCrud.NotSet;

        MenuItems["JobFunctions"] = PrivilegeValue.NotSet;
        OdataTables["JobFunction"] = PrivilegeCrud.NotSet;

        // Job and JobDetail are granted together except by Recruiter, which reads Job but not
        // JobDetail. HumanResources and ApplicationAdmin grant Delete on both.
        MenuItems["Jobs"] = PrivilegeValue.NotSet;
        OdataTables["Job"] = PrivilegeCrud.NotSet;
        OdataTables["JobDetail"] = PrivilegeCrud.NotSet;

        MenuItems["JobTypes"] = PrivilegeValue.NotSet;
        OdataTables["JobType"] = PrivilegeCrud.NotSet;
        // JobCompensation is reset under the JobTypes menu, but the cases grant it alongside Job.
        // It gets Read for Recruiter, Auditor and Finance and Delete for HumanResources and
        // ApplicationAdmin. JobType is granted by Auditor, HumanResources, Finance and
        // ApplicationAdmin.
        OdataTables["JobCompensation"] = PrivilegeCrud.NotSet;

        // Every role that sets AssignCostCenterToLegalEntity also grants LegalEntityCostCenterRel.
        // Manager, Recruiter, Auditor, HumanResources and Finance grant it at Read, and
        // ApplicationAdmin at Delete. Employee and ApplicationSupport leave both NotSet.
        MenuItems["LegalEntities"] = PrivilegeValue.NotSet;
        OdataTables["LegalEntity"] = PrivilegeCrud.NotSet;
        OdataTables["LegalEntityCostCenterRel"] = PrivilegeCrud.NotSet;
        AssignCostCenterToLegalEntity = PrivilegeValue.NotSet;
        
        // HumanResources gets Delete on LoanItem but only Read on LoanType. Manager reads both
        // tables without their menus.
        MenuItems["LoanItems"] = PrivilegeValue.NotSet;
        OdataTables["LoanItem"] = PrivilegeCrud.NotSet;

        MenuItems["LoanTypes"] = PrivilegeValue.NotSet;
        OdataTables["LoanType"] = PrivilegeCrud.NotSet;

        // Manager gets only the team flag, while Auditor and HumanResources get both flags.
        // Finance and ApplicationAdmin leave this whole group, menu included, at NotSet.
        MenuItems["LoanedEquipment"] = PrivilegeValue.NotSet;
        OdataTables["LoanedEquipment"] = PrivilegeCrud.NotSet;
        AccessAllLoanedEquipments = PrivilegeValue.NotSet;
        AccessTeamLoanedEquipments = PrivilegeValue.NotSet;

        // Manager reads both NamePrefix and NameSuffix without their menus. Recruiter reads only
        // NamePrefix.
        MenuItems["NamePrefix"] = PrivilegeValue.NotSet;
        OdataTables["NamePrefix"] = PrivilegeCrud.NotSet;

        MenuItems["NameSuffix"] = PrivilegeValue.NotSet;
        OdataTables["NameSuffix"] = PrivilegeCrud.NotSet;

        // Manager reads PositionHierarchyType under the HierarchyTree menu and leaves the
        // PositionHierarchyTypes menu at NotSet.
        MenuItems["PositionHierarchyTypes"] = PrivilegeValue.NotSet;
        OdataTables["PositionHierarchyType"] = PrivilegeCrud.NotSet;

        MenuItems["PositionTypes"] = PrivilegeValue.NotSet;
        OdataTables["PositionType"] = PrivilegeCrud.NotSet;
        
        // ReasonCode, RelationshipType and Title get Read for Auditor, HumanResources and Finance
        // and Delete for ApplicationAdmin. No other role touches them.
        MenuItems["ReasonCodes"] = PrivilegeValue.NotSet;
        OdataTables["ReasonCode"] = PrivilegeCrud.NotSet;

        MenuItems["RelationshipTypes"] = PrivilegeValue.NotSet;
        OdataTables["RelationshipType"] = PrivilegeCrud.NotSet;

        MenuItems["Titles"] = PrivilegeValue.NotSet;
        OdataTables["Title"] = PrivilegeCrud.NotSet;

        // HierarchyTree has a menu key but no table of its own. Manager is the only role that
        // turns it on, pairing it with AccessGraphicalPositionHierarchy and Read on the two
        // hierarchy tables.
        MenuItems["HierarchyTree"] = PrivilegeValue.NotSet;

        // Only HumanResources opens the TransportationTypes and FuelTypes menus, with Delete on
        // their tables. Manager reads both tables without the menus.
        MenuItems["TransportationTypes"] = PrivilegeValue.NotSet;
        OdataTables["TransportationType"] = PrivilegeCrud.NotSet;

        MenuItems["FuelTypes"] = PrivilegeValue.NotSet;
        OdataTables["FuelType"] = PrivilegeCrud.NotSet;

        // Auditor and HumanResources read task templates, and ApplicationAdmin gets Delete on
        // them.
        MenuItems["TaskTemplates"] = PrivilegeValue.NotSet;
        OdataTables["TaskTemplate"] = PrivilegeCrud.NotSet;

        // Employee gets MyTasks only. Manager gets MyTeamTasks and TasksForMyTeam. HumanResources
        // gets AllTasks only. Auditor and ApplicationAdmin get all four flags. TaskRecord is Read
        // for Auditor and ApplicationAdmin and Delete for HumanResources. Employee and Manager
        // turn on the Tasks menu with no TaskRecord grant.
        MenuItems["Tasks"] = PrivilegeValue.NotSet;
        OdataTables["TaskRecord"] = PrivilegeCrud.NotSet;
        AllTasks = PrivilegeValue.NotSet;
        MyTasks = PrivilegeValue.NotSet;
        MyTeamTasks = PrivilegeValue.NotSet;
        TasksForMyTeam = PrivilegeValue.NotSet;

        // WorkerTransportation is reset outside any menu group. Manager gets Update on it, the
        // only Update grant in this method, and HumanResources gets Delete.
        OdataTables["WorkerTransportation"] = PrivilegeCrud.NotSet;
        #endregion

        // Grant phase. At most one case runs, and its writes replace the NotSet values above.
        // There is no default branch, so any other string leaves the reset values as they are.
        // Within a case, if the same key were written twice, the later write would win.
        switch (roleName)
        {
            // Own-records scope: three menus, each with its "my" flag, and no table grant at all.
            // Every OData table stays NotSet for this role.
            case "Employee":
                MenuItems["Employments"] = PrivilegeValue.Allow;
                AccessMyEmployments = PrivilegeValue.Allow;
                
                MenuItems["Positions"] = PrivilegeValue.Allow;
                AccessMyPositions = PrivilegeValue.Allow;
                
                MenuItems["Tasks"] = PrivilegeValue.Allow;
                MyTasks = PrivilegeValue.Allow;
                break;

            // Team scope: own-record and team flags instead of the all-records ones, and Read on
            // the reference tables that team views draw on. WorkerTransportation gets Update, and
            // AssignCostCenterToLegalEntity is allowed.
            case "Manager":
                MenuItems["Employments"] = PrivilegeValue.Allow;
                AccessDirectTeamEmployments = PrivilegeValue.Allow;
                
                MenuItems["Positions"] = PrivilegeValue.Allow;
                // Manager keeps AccessMyPositions alongside the team and team-open flags. Auditor
                // and Finance turn on the team flags but write NotSet to AccessMyPositions.
                AccessTeamPositions = PrivilegeValue.Allow;
                AccessTeamOpenPositions= PrivilegeValue.Allow;
                AccessMyPositions = PrivilegeValue.Allow;
                // Manager turns on all three position lookup flags, but AccessAllPositions and
                // AccessOpenPositions stay NotSet.
                AccessAllPositionLookup = PrivilegeValue.Allow;
                AccessAllOpenPositionLookup = PrivilegeValue.Allow;
                AccessWorkerPositionLookup = PrivilegeValue.Allow;
                // Apart from PositionHierarchy (below), this is the only position table Manager
                // reads. Position, PositionDetail, PositionDuration and PositionWorkerAssignment
                // stay NotSet.
                OdataTables["PositionDimensionValue"] = PrivilegeCrud.Read;
                
                // Loaned equipment is opened at team scope only; AccessAllLoanedEquipments stays
                // NotSet. LoanItem and LoanType are read without their own menus.
                MenuItems["LoanedEquipment"] = PrivilegeValue.Allow;
                AccessTeamLoanedEquipments = PrivilegeValue.Allow;
                OdataTables["LoanedEquipment"] = PrivilegeCrud.Read;
                OdataTables["LoanItem"] = PrivilegeCrud.Read;
                OdataTables["LoanType"] = PrivilegeCrud.Read;

                // The Workers menu is turned on with AccessMyWorkers and the direct-team lookup,
                // but the Worker table stays NotSet for Manager. WorkerImage is the only worker
                // table it reads.
                MenuItems["Workers"] = PrivilegeValue.Allow;
                AccessMyWorkers = PrivilegeValue.Allow;
                AccessDirectTeamWorkerLookup = PrivilegeValue.Allow;
                // These four tables are read with their own menus left NotSet.
                OdataTables["LegalEntity"] = PrivilegeCrud.Read;
                OdataTables["NamePrefix"] = PrivilegeCrud.Read;
                OdataTables["NameSuffix"] = PrivilegeCrud.Read;
                OdataTables["AddressCountryRegion"] = PrivilegeCrud.Read;

                // Manager is the only role that turns on the HierarchyTree menu. It comes with the
                // graphical hierarchy flag and Read on both hierarchy tables.
                MenuItems["HierarchyTree"] = PrivilegeValue.Allow;
                AccessGraphicalPositionHierarchy = PrivilegeValue.Allow;
                OdataTables["PositionHierarchy"] = PrivilegeCrud.Read;
                OdataTables["PositionHierarchyType"] = PrivilegeCrud.Read;
                
                // Read on WorkerImage is the only grant Manager gets among the twelve worker
                // tables.
                OdataTables["WorkerImage"] = PrivilegeCrud.Read;

                // Team task flags only. MyTasks and AllTasks stay NotSet, and TaskRecord gets no
                // grant.
                MenuItems["Tasks"] = PrivilegeValue.Allow;
                MyTeamTasks = PrivilegeValue.Allow;
                TasksForMyTeam = PrivilegeValue.Allow;
                
                OdataTables["LegalEntityCostCenterRel"] = PrivilegeCrud.Read;
                AssignCostCenterToLegalEntity = PrivilegeValue.Allow;
                
                // Update is granted here and nowhere else in the method. HumanResources gets
                // Delete on the same table.
                OdataTables["WorkerTransportation"] = PrivilegeCrud.Update;

                // Fuel and transportation types are read without their menus, which only
                // HumanResources opens.
                OdataTables["FuelType"] = PrivilegeCrud.Read;
                OdataTables["TransportationType"] = PrivilegeCrud.Read;

                break;
            
            // Recruiter sets no menu key at all. It gains Read on fourteen tables and the
            // cost-center flag, and every flag besides that one stays NotSet.
            case "Recruiter" :
                OdataTables["NamePrefix"] = PrivilegeCrud.Read;
                OdataTables["AddressCountryRegion"] = PrivilegeCrud.Read;
                OdataTables["AddressFormatLine"] = PrivilegeCrud.Read;

                OdataTables["LegalEntity"] = PrivilegeCrud.Read;

                // Six of the twelve worker tables, all at Read. Bank account, identification
                // number, contact people and the email, phone and postal contact tables stay
                // NotSet.
                OdataTables["Worker"] = PrivilegeCrud.Read;
                OdataTables["WorkerImage"] = PrivilegeCrud.Read;
                OdataTables["WorkerSummary"] = PrivilegeCrud.Read;
                OdataTables["WorkerDimensionValue"] = PrivilegeCrud.Read;
                OdataTables["PersonDetail"] = PrivilegeCrud.Read;
                OdataTables["Department"] = PrivilegeCrud.Read;
                OdataTables["Job"] = PrivilegeCrud.Read;
                OdataTables["JobCompensation"] = PrivilegeCrud.Read;
                OdataTables["WorkerHistoricalName"] = PrivilegeCrud.Read;
                OdataTables["LegalEntityCostCenterRel"] = PrivilegeCrud.Read;
                AssignCostCenterToLegalEntity = PrivilegeValue.Allow;
                break;

            // Read-only across the module: menus at Allow and tables at Read, with no Update or
            // Delete anywhere in this case. HierarchyTree, TransportationTypes, FuelTypes,
            // WorkerTransportation and CompFixedEmpl are left NotSet.
            case "Auditor":
                MenuItems["Workers"] = PrivilegeValue.Allow;
                OdataTables["Worker"] = PrivilegeCrud.Read;
                OdataTables["WorkerImage"] = PrivilegeCrud.Read;
                // Auditor turns on both AccessAllWorkers and AccessMyWorkers. The worker and
                // position lookup flags and the privacy flags are not set here, so they keep the
                // NotSet from the reset.
                AccessAllWorkers = PrivilegeValue.Allow;
                AccessMyWorkers = PrivilegeValue.Allow;
                AccessFilterGroupWorkers = PrivilegeValue.Allow;
                OdataTables["WorkerSummary"] = PrivilegeCrud.Read;
                OdataTables["WorkerDimensionValue"] = PrivilegeCrud.Read;
                OdataTables["PersonDetail"] = PrivilegeCrud.Read;
                OdataTables["WorkerHistoricalName"] = PrivilegeCrud.Read;
                OdataTables["WorkerBankAccount"] = PrivilegeCrud.Read;
                OdataTables["PersonIdentificationNumber"] = PrivilegeCrud.Read;
                OdataTables["PersonalContactPeople"] = PrivilegeCrud.Read;
                OdataTables["WorkerEmailContact"] = PrivilegeCrud.Read;
                OdataTables["WorkerPhoneContact"] = PrivilegeCrud.Read;
                OdataTables["WorkerPostalAddress"] = PrivilegeCrud.Read;

                MenuItems["Positions"] = PrivilegeValue.Allow;
                OdataTables["Position"] = PrivilegeCrud.Read;
                OdataTables["PositionWorkerAssignment"] = PrivilegeCrud.Read;
                OdataTables["PositionHierarchy"] = PrivilegeCrud.Read;
                OdataTables["PositionDetail"] = PrivilegeCrud.Read;
                OdataTables["PositionDuration"] = PrivilegeCrud.Read;
                OdataTables["PositionDimensionValue"] = PrivilegeCrud.Read;
                AccessAllPositions = PrivilegeValue.Allow;
                AccessOpenPositions = PrivilegeValue.Allow;
                AccessGraphicalPositionHierarchy = PrivilegeValue.Allow;
                AccessFilterGroupPositions = PrivilegeValue.Allow;
                // NotSet is written again here and for AccessMyEmployments below. For Auditor the
                // "my" flags stay off while the all, team and filter-group flags are on.
                AccessMyPositions = PrivilegeValue.NotSet;
                AccessTeamPositions = PrivilegeValue.Allow;
                AccessTeamOpenPositions = PrivilegeValue.Allow;
                AccessWorkerPositions = PrivilegeValue.Allow;

                // The employment type and category menus are opened with Read on their tables,
                // inside the Employments group.
                MenuItems["Employments"] = PrivilegeValue.Allow;
                OdataTables["Employment"] = PrivilegeCrud.Read;
                OdataTables["EmploymentDetail"] = PrivilegeCrud.Read;
                MenuItems["EmploymentType"] = PrivilegeValue.Allow;
                OdataTables["EmploymentType"] = PrivilegeCrud.Read;
                MenuItems["EmploymentCategory"] = PrivilegeValue.Allow;
                OdataTables["EmploymentCategory"] = PrivilegeCrud.Read;
                AccessAllEmployments = PrivilegeValue.Allow;
                AccessMyEmployments = PrivilegeValue.NotSet;
                AccessDirectTeamEmployments = PrivilegeValue.Allow;
                AccessFilterGroupEmployments = PrivilegeValue.Allow;

                MenuItems["PositionGroups"] = PrivilegeValue.Allow;
                OdataTables["PositionGroup"] = PrivilegeCrud.Read;
                OdataTables["PositionGroupPositionRel"] = PrivilegeCrud.Read;

                MenuItems["AddressFormats"] = PrivilegeValue.Allow;
                OdataTables["AddressFormat"] = PrivilegeCrud.Read;
                OdataTables["AddressFormatLine"] = PrivilegeCrud.Read;

                MenuItems["AddressCountryRegions"] = PrivilegeValue.Allow;
                OdataTables["AddressCountryRegion"] = PrivilegeCrud.Read;

                MenuItems["AgreementTerms"] = PrivilegeValue.Allow;
                OdataTables["AgreementTerm"] = PrivilegeCrud.Read;

                MenuItems["CompensationRegions"] = PrivilegeValue.Allow;
                OdataTables["CompensationRegion"] = PrivilegeCrud.Read;

                MenuItems["CompensationLevels"] = PrivilegeValue.Allow;
                MenuItems["PayRateConversions"] = PrivilegeValue.Allow;
                MenuItems["FixedCompensationActions"] = PrivilegeValue.Allow;
                MenuItems["CompensationReferencePoints"] = PrivilegeValue.Allow;
                MenuItems["CompensationLaborUnions"] = PrivilegeValue.Allow;
                MenuItems["CompensationGrids"] = PrivilegeValue.Allow;
                MenuItems["FixedCompensationPlans"] = PrivilegeValue.Allow;
                OdataTables["CompensationLevel"] = PrivilegeCrud.Read;
                OdataTables["PayRateConversion"] = PrivilegeCrud.Read;
                OdataTables["FixedCompensationAction"] = PrivilegeCrud.Read;
                OdataTables["CompensationReferencePoint"] = PrivilegeCrud.Read;
                OdataTables["CompensationReferencePointLine"] = PrivilegeCrud.Read;
                OdataTables["CompensationLaborUnion"] = PrivilegeCrud.Read;
                OdataTables["CompFixedPlan"] = PrivilegeCrud.Read;
                OdataTables["CompensationGrid"] = PrivilegeCrud.Read;
                // CompFixedEmpl stays NotSet while the other eight compensation tables are Read.
                OdataTables["CompFixedEmpl"] = PrivilegeCrud.NotSet;

                MenuItems["CostCenters"] = PrivilegeValue.Allow;
                OdataTables["CostCenter"] = PrivilegeCrud.Read;

                MenuItems["BusinessUnits"] = PrivilegeValue.Allow;
                OdataTables["BusinessUnit"] = PrivilegeCrud.Read;

                MenuItems["Currencies"] = PrivilegeValue.Allow;
                OdataTables["Currency"] = PrivilegeCrud.Read;

                MenuItems["Departments"] = PrivilegeValue.Allow;
                OdataTables["Department"] = PrivilegeCrud.Read;

                MenuItems["IdentificationTypes"] = PrivilegeValue.Allow;
                OdataTables["IdentificationType"] = PrivilegeCrud.Read;
                
                MenuItems["IssuingAgencies"] = PrivilegeValue.Allow;
                OdataTables["IssuingAgency"] = PrivilegeCrud.Read;

                MenuItems["JobFamilies"] = PrivilegeValue.Allow;
                OdataTables["JobFamily"] = PrivilegeCrud.Read;

                MenuItems["JobFunctions"] = PrivilegeValue.Allow;
                OdataTables["JobFunction"] = PrivilegeCrud.Read;

                MenuItems["Jobs"] = PrivilegeValue.Allow;
                OdataTables["Job"] = PrivilegeCrud.Read;
                OdataTables["JobDetail"] = PrivilegeCrud.Read;
                OdataTables["JobCompensation"] = PrivilegeCrud.Read;

                MenuItems["JobTypes"] = PrivilegeValue.Allow;
                OdataTables["JobType"] = PrivilegeCrud.Read;

                MenuItems["LegalEntities"] = PrivilegeValue.Allow;
                OdataTables["LegalEntity"] = PrivilegeCrud.Read;
                OdataTables["LegalEntityCostCenterRel"] = PrivilegeCrud.Read;
                // This pairs with Read on LegalEntityCostCenterRel, as in every case that sets the
                // flag.
                AssignCostCenterToLegalEntity = PrivilegeValue.Allow;
                
                MenuItems["LoanItems"] = PrivilegeValue.Allow;
                OdataTables["LoanItem"] = PrivilegeCrud.Read;

                MenuItems["LoanTypes"] = PrivilegeValue.Allow;
                OdataTables["LoanType"] = PrivilegeCrud.Read;

                // Auditor reads loaned equipment with both scope flags, and Finance leaves this
                // group out.
                MenuItems["LoanedEquipment"] = PrivilegeValue.Allow;
                OdataTables["LoanedEquipment"] = PrivilegeCrud.Read;
                AccessAllLoanedEquipments = PrivilegeValue.Allow;
                AccessTeamLoanedEquipments = PrivilegeValue.Allow;

                MenuItems["NamePrefix"] = PrivilegeValue.Allow;
                OdataTables["NamePrefix"] = PrivilegeCrud.Read;

                MenuItems["NameSuffix"] = PrivilegeValue.Allow;
                OdataTables["NameSuffix"] = PrivilegeCrud.Read;

                MenuItems["PositionHierarchyTypes"] = PrivilegeValue.Allow;
                OdataTables["PositionHierarchyType"] = PrivilegeCrud.Read;

                MenuItems["PositionTypes"] = PrivilegeValue.Allow;
                OdataTables["PositionType"] = PrivilegeCrud.Read;

                MenuItems["ReasonCodes"] = PrivilegeValue.Allow;
                OdataTables["ReasonCode"] = PrivilegeCrud.Read;

                MenuItems["RelationshipTypes"] = PrivilegeValue.Allow;
                OdataTables["RelationshipType"] = PrivilegeCrud.Read;

                MenuItems["Titles"] = PrivilegeValue.Allow;
                OdataTables["Title"] = PrivilegeCrud.Read;

                MenuItems["TaskTemplates"] = PrivilegeValue.Allow;
                OdataTables["TaskTemplate"] = PrivilegeCrud.Read;

                // Auditor gets all four task flags, with Read on TaskRecord.
                MenuItems["Tasks"] = PrivilegeValue.Allow;
                OdataTables["TaskRecord"] = PrivilegeCrud.Read;
                AllTasks = PrivilegeValue.Allow;
                MyTasks = PrivilegeValue.Allow;
                MyTeamTasks = PrivilegeValue.Allow;
                TasksForMyTeam = PrivilegeValue.Allow;
                break;

            // Full maintenance at Delete on the worker, position, employment, job, loan item,
            // loaned equipment, transportation, fuel, task record and worker transportation
            // tables. The remaining reference tables get Read.
            case "HumanResources":
                MenuItems["Workers"] = PrivilegeValue.Allow;
                AccessAllWorkers = PrivilegeValue.Allow;
                // HumanResources uses AccessAllWorkers and the filter-group flag; the "my workers"
                // flag stays NotSet.
                AccessMyWorkers = PrivilegeValue.NotSet;
                AccessFilterGroupWorkers = PrivilegeValue.Allow;
                // HumanResources is the only role that turns on either privacy flag.
                PrivacyEmail = PrivilegeValue.Allow;
                PrivacyNationality = PrivilegeValue.Allow;
                // All six worker and position lookup flags are turned on here. HumanResources is
                // the only role that sets all six.
                AccessAllWorkerLookup = PrivilegeValue.Allow;
                AccessDirectTeamWorkerLookup = PrivilegeValue.Allow;
                AccessAllTeamWorkerLookup = PrivilegeValue.Allow;
                AccessAllPositionLookup = PrivilegeValue.Allow;
                AccessAllOpenPositionLookup = PrivilegeValue.Allow;
                AccessWorkerPositionLookup = PrivilegeValue.Allow;
                OdataTables["Worker"] = PrivilegeCrud.Delete;
                OdataTables["WorkerImage"] = PrivilegeCrud.Delete;
                OdataTables["WorkerSummary"] = PrivilegeCrud.Delete;
                OdataTables["WorkerDimensionValue"] = PrivilegeCrud.Delete;
                OdataTables["PersonDetail"] = PrivilegeCrud.Delete;
                OdataTables["WorkerHistoricalName"] = PrivilegeCrud.Delete;
                OdataTables["WorkerBankAccount"] = PrivilegeCrud.Delete;
                OdataTables["PersonIdentificationNumber"] = PrivilegeCrud.Delete;
                OdataTables["PersonalContactPeople"] = PrivilegeCrud.Delete;
                OdataTables["WorkerEmailContact"] = PrivilegeCrud.Delete;
                OdataTables["WorkerPhoneContact"] = PrivilegeCrud.Delete;
                OdataTables["WorkerPostalAddress"] = PrivilegeCrud.Delete;

                MenuItems["Positions"] = PrivilegeValue.Allow;
                OdataTables["Position"] = PrivilegeCrud.Delete;
                OdataTables["PositionWorkerAssignment"] = PrivilegeCrud.Delete;
                OdataTables["PositionHierarchy"] = PrivilegeCrud.Delete;
                OdataTables["PositionDetail"] = PrivilegeCrud.Delete;
                OdataTables["PositionDuration"] = PrivilegeCrud.Delete;
                OdataTables["PositionDimensionValue"] = PrivilegeCrud.Delete;
                AccessAllPositions = PrivilegeValue.Allow;
                AccessOpenPositions = PrivilegeValue.Allow;
                AccessGraphicalPositionHierarchy = PrivilegeValue.Allow;
                AccessFilterGroupPositions = PrivilegeValue.Allow;
                // Unlike Auditor and Finance, HumanResources also leaves the two team position
                // flags NotSet and relies on the all, open, filter-group and worker flags.
                AccessMyPositions = PrivilegeValue.NotSet;
                AccessTeamPositions = PrivilegeValue.NotSet;
                AccessTeamOpenPositions = PrivilegeValue.NotSet;
                AccessWorkerPositions = PrivilegeValue.Allow;

                // Employments and its type and category tables are opened at Delete. The "my
                // employments" flag stays NotSet.
                MenuItems["Employments"] = PrivilegeValue.Allow;
                OdataTables["Employment"] = PrivilegeCrud.Delete;
                OdataTables["EmploymentDetail"] = PrivilegeCrud.Delete;
                MenuItems["EmploymentType"] = PrivilegeValue.Allow;
                OdataTables["EmploymentType"] = PrivilegeCrud.Delete;
                MenuItems["EmploymentCategory"] = PrivilegeValue.Allow;
                OdataTables["EmploymentCategory"] = PrivilegeCrud.Delete;
                AccessAllEmployments = PrivilegeValue.Allow;
                AccessMyEmployments = PrivilegeValue.NotSet;
                AccessDirectTeamEmployments = PrivilegeValue.Allow;
                AccessFilterGroupEmployments = PrivilegeValue.Allow;

                MenuItems["PositionGroups"] = PrivilegeValue.Allow;
                OdataTables["PositionGroup"] = PrivilegeCrud.Delete;
                OdataTables["PositionGroupPositionRel"] = PrivilegeCrud.Delete;

                // From here the reference and setup tables are mostly Read. Jobs, LoanItem,
                // LoanedEquipment, TransportationType, FuelType and TaskRecord are the Delete
                // exceptions.
                MenuItems["AddressFormats"] = PrivilegeValue.Allow;
                OdataTables["AddressFormat"] = PrivilegeCrud.Read;
                OdataTables["AddressFormatLine"] = PrivilegeCrud.Read;

                MenuItems["AddressCountryRegions"] = PrivilegeValue.Allow;
                OdataTables["AddressCountryRegion"] = PrivilegeCrud.Read;

                MenuItems["AgreementTerms"] = PrivilegeValue.Allow;
                OdataTables["AgreementTerm"] = PrivilegeCrud.Read;

                MenuItems["CompensationRegions"] = PrivilegeValue.Allow;
                OdataTables["CompensationRegion"] = PrivilegeCrud.Read;

                MenuItems["CompensationLevels"] = PrivilegeValue.Allow;
                MenuItems["PayRateConversions"] = PrivilegeValue.Allow;
                MenuItems["FixedCompensationActions"] = PrivilegeValue.Allow;
                MenuItems["CompensationReferencePoints"] = PrivilegeValue.Allow;
                MenuItems["CompensationLaborUnions"] = PrivilegeValue.Allow;
                MenuItems["CompensationGrids"] = PrivilegeValue.Allow;
                MenuItems["FixedCompensationPlans"] = PrivilegeValue.Allow;
                OdataTables["CompensationLevel"] = PrivilegeCrud.Read;
                OdataTables["PayRateConversion"] = PrivilegeCrud.Read;
                OdataTables["FixedCompensationAction"] = PrivilegeCrud.Read;
                OdataTables["CompensationReferencePoint"] = PrivilegeCrud.Read;
                OdataTables["CompensationReferencePointLine"] = PrivilegeCrud.Read;
                OdataTables["CompensationLaborUnion"] = PrivilegeCrud.Read;
                OdataTables["CompFixedPlan"] = PrivilegeCrud.Read;
                OdataTables["CompensationGrid"] = PrivilegeCrud.Read;
                OdataTables["CompFixedEmpl"] = PrivilegeCrud.NotSet;

                MenuItems["CostCenters"] = PrivilegeValue.Allow;
                OdataTables["CostCenter"] = PrivilegeCrud.Read;

                MenuItems["BusinessUnits"] = PrivilegeValue.Allow;
                OdataTables["BusinessUnit"] = PrivilegeCrud.Read;

                MenuItems["Currencies"] = PrivilegeValue.Allow;
                OdataTables["Currency"] = PrivilegeCrud.Read;

                MenuItems["Departments"] = PrivilegeValue.Allow;
                OdataTables["Department"] = PrivilegeCrud.Read;

                MenuItems["IdentificationTypes"] = PrivilegeValue.Allow;
                OdataTables["IdentificationType"] = PrivilegeCrud.Read;
                
                MenuItems["IssuingAgencies"] = PrivilegeValue.Allow;
                OdataTables["IssuingAgency"] = PrivilegeCrud.Read;

                MenuItems["JobFamilies"] = PrivilegeValue.Allow;
                OdataTables["JobFamily"] = PrivilegeCrud.Read;

                MenuItems["JobFunctions"] = PrivilegeValue.Allow;
                OdataTables["JobFunction"] = PrivilegeCrud.Read;

                // Job, JobDetail and JobCompensation are all Delete, so this role can maintain
                // jobs while JobType and the job families and functions stay Read.
                MenuItems["Jobs"] = PrivilegeValue.Allow;
                OdataTables["Job"] = PrivilegeCrud.Delete;
                OdataTables["JobDetail"] = PrivilegeCrud.Delete;
                OdataTables["JobCompensation"] = PrivilegeCrud.Delete;

                MenuItems["JobTypes"] = PrivilegeValue.Allow;
                OdataTables["JobType"] = PrivilegeCrud.Read;

                MenuItems["LegalEntities"] = PrivilegeValue.Allow;
                OdataTables["LegalEntity"] = PrivilegeCrud.Read;
                OdataTables["LegalEntityCostCenterRel"] = PrivilegeCrud.Read;
                AssignCostCenterToLegalEntity = PrivilegeValue.Allow;
                
                // LoanItem is Delete while LoanType stays Read.
                MenuItems["LoanItems"] = PrivilegeValue.Allow;
                OdataTables["LoanItem"] = PrivilegeCrud.Delete;

                MenuItems["LoanTypes"] = PrivilegeValue.Allow;
                OdataTables["LoanType"] = PrivilegeCrud.Read;

                MenuItems["LoanedEquipment"] = PrivilegeValue.Allow;
                OdataTables["LoanedEquipment"] = PrivilegeCrud.Delete;
                AccessAllLoanedEquipments = PrivilegeValue.Allow;
                AccessTeamLoanedEquipments = PrivilegeValue.Allow;

                MenuItems["NamePrefix"] = PrivilegeValue.Allow;
                OdataTables["NamePrefix"] = PrivilegeCrud.Read;

                MenuItems["NameSuffix"] = PrivilegeValue.Allow;
                OdataTables["NameSuffix"] = PrivilegeCrud.Read;

                MenuItems["PositionHierarchyTypes"] = PrivilegeValue.Allow;
                OdataTables["PositionHierarchyType"] = PrivilegeCrud.Read;

                MenuItems["PositionTypes"] = PrivilegeValue.Allow;
                OdataTables["PositionType"] = PrivilegeCrud.Read;
                
                MenuItems["ReasonCodes"] = PrivilegeValue.Allow;
                OdataTables["ReasonCode"] = PrivilegeCrud.Read;
    
                MenuItems["RelationshipTypes"] = PrivilegeValue.Allow;
                OdataTables["RelationshipType"] = PrivilegeCrud.Read;
    
                MenuItems["Titles"] = PrivilegeValue.Allow;
                OdataTables["Title"] = PrivilegeCrud.Read;

                // HumanResources is the only role that turns on the TransportationTypes and
                // FuelTypes menus.
                MenuItems["TransportationTypes"] = PrivilegeValue.Allow;
                OdataTables["TransportationType"] = PrivilegeCrud.Delete;

                MenuItems["FuelTypes"] = PrivilegeValue.Allow;
                OdataTables["FuelType"] = PrivilegeCrud.Delete;

                MenuItems["TaskTemplates"] = PrivilegeValue.Allow;
                OdataTables["TaskTemplate"] = PrivilegeCrud.Read;

                // AllTasks is turned on with Delete on TaskRecord. MyTasks, MyTeamTasks and
                // TasksForMyTeam stay NotSet, and task templates are only Read.
                MenuItems["Tasks"] = PrivilegeValue.Allow;
                OdataTables["TaskRecord"] = PrivilegeCrud.Delete;
                AllTasks = PrivilegeValue.Allow;

                // Delete here versus Manager's Update. No other role gets any level on
                // WorkerTransportation.
                OdataTables["WorkerTransportation"] = PrivilegeCrud.Delete;

                break;

            // Read-only like Auditor. The loaned equipment, task template and task groups are left
            // out, so those menus, tables and flags stay NotSet.
            case "Finance":
                MenuItems["Workers"] = PrivilegeValue.Allow;
                OdataTables["Worker"] = PrivilegeCrud.Read;
                OdataTables["WorkerImage"] = PrivilegeCrud.Read;
                OdataTables["WorkerSummary"] = PrivilegeCrud.Read;
                OdataTables["WorkerDimensionValue"] = PrivilegeCrud.Read;
                OdataTables["PersonDetail"] = PrivilegeCrud.Read;
                OdataTables["WorkerHistoricalName"] = PrivilegeCrud.Read;
                OdataTables["WorkerBankAccount"] = PrivilegeCrud.Read;
                OdataTables["PersonIdentificationNumber"] = PrivilegeCrud.Read;
                OdataTables["PersonalContactPeople"] = PrivilegeCrud.Read;
                OdataTables["WorkerEmailContact"] = PrivilegeCrud.Read;
                OdataTables["WorkerPhoneContact"] = PrivilegeCrud.Read;
                OdataTables["WorkerPostalAddress"] = PrivilegeCrud.Read;

                MenuItems["Positions"] = PrivilegeValue.Allow;
                OdataTables["Position"] = PrivilegeCrud.Read;
                OdataTables["PositionWorkerAssignment"] = PrivilegeCrud.Read;
                OdataTables["PositionHierarchy"] = PrivilegeCrud.Read;
                OdataTables["PositionDetail"] = PrivilegeCrud.Read;
                OdataTables["PositionDuration"] = PrivilegeCrud.Read;
                OdataTables["PositionDimensionValue"] = PrivilegeCrud.Read;
                // The worker flags are set inside the positions block. AccessAllWorkers and the
                // filter-group flag are on, and the "my workers" flag is written NotSet again.
                AccessAllWorkers = PrivilegeValue.Allow;
                AccessMyWorkers = PrivilegeValue.NotSet;
                AccessFilterGroupWorkers = PrivilegeValue.Allow;
                AccessAllPositions = PrivilegeValue.Allow;
                AccessOpenPositions = PrivilegeValue.Allow;
                AccessFilterGroupPositions = PrivilegeValue.Allow;
                AccessMyPositions = PrivilegeValue.NotSet;
                AccessTeamPositions = PrivilegeValue.Allow;
                AccessTeamOpenPositions = PrivilegeValue.Allow;
                AccessWorkerPositions = PrivilegeValue.Allow;
                // Finance turns on the graphical hierarchy flag but not the HierarchyTree menu.
                AccessGraphicalPositionHierarchy = PrivilegeValue.Allow;

                MenuItems["Employments"] = PrivilegeValue.Allow;
                OdataTables["Employment"] = PrivilegeCrud.Read;
                OdataTables["EmploymentDetail"] = PrivilegeCrud.Read;
                MenuItems["EmploymentType"] = PrivilegeValue.Allow;
                OdataTables["EmploymentType"] = PrivilegeCrud.Read;
                MenuItems["EmploymentCategory"] = PrivilegeValue.Allow;
                OdataTables["EmploymentCategory"] = PrivilegeCrud.Read;
                AccessAllEmployments = PrivilegeValue.Allow;
                AccessMyEmployments = PrivilegeValue.NotSet;
                AccessDirectTeamEmployments = PrivilegeValue.Allow;
                AccessFilterGroupEmployments = PrivilegeValue.Allow;

                MenuItems["PositionGroups"] = PrivilegeValue.Allow;
                OdataTables["PositionGroup"] = PrivilegeCrud.Read;
                OdataTables["PositionGroupPositionRel"] = PrivilegeCrud.Read;

                MenuItems["AddressFormats"] = PrivilegeValue.Allow;
                OdataTables["AddressFormat"] = PrivilegeCrud.Read;
                OdataTables["AddressFormatLine"] = PrivilegeCrud.Read;

                MenuItems["AddressCountryRegions"] = PrivilegeValue.Allow;
                OdataTables["AddressCountryRegion"] = PrivilegeCrud.Read;

                MenuItems["AgreementTerms"] = PrivilegeValue.Allow;
                OdataTables["AgreementTerm"] = PrivilegeCrud.Read;

                MenuItems["CompensationRegions"] = PrivilegeValue.Allow;
                OdataTables["CompensationRegion"] = PrivilegeCrud.Read;

                MenuItems["CompensationLevels"] = PrivilegeValue.Allow;
                MenuItems["PayRateConversions"] = PrivilegeValue.Allow;
                MenuItems["FixedCompensationActions"] = PrivilegeValue.Allow;
                MenuItems["CompensationReferencePoints"] = PrivilegeValue.Allow;
                MenuItems["CompensationLaborUnions"] = PrivilegeValue.Allow;
                MenuItems["CompensationGrids"] = PrivilegeValue.Allow;
                MenuItems["FixedCompensationPlans"] = PrivilegeValue.Allow;
                OdataTables["CompensationLevel"] = PrivilegeCrud.Read;
                OdataTables["PayRateConversion"] = PrivilegeCrud.Read;
                OdataTables["FixedCompensationAction"] = PrivilegeCrud.Read;
                OdataTables["CompensationReferencePoint"] = PrivilegeCrud.Read;
                OdataTables["CompensationReferencePointLine"] = PrivilegeCrud.Read;
                OdataTables["CompensationLaborUnion"] = PrivilegeCrud.Read;
                OdataTables["CompFixedPlan"] = PrivilegeCrud.Read;
                OdataTables["CompensationGrid"] = PrivilegeCrud.Read;
                // CompFixedEmpl stays NotSet, the same as for every role.
                OdataTables["CompFixedEmpl"] = PrivilegeCrud.NotSet;

                MenuItems["CostCenters"] = PrivilegeValue.Allow;
                OdataTables["CostCenter"] = PrivilegeCrud.Read;

                MenuItems["BusinessUnits"] = PrivilegeValue.Allow;
                OdataTables["BusinessUnit"] = PrivilegeCrud.Read;

                MenuItems["Currencies"] = PrivilegeValue.Allow;
                OdataTables["Currency"] = PrivilegeCrud.Read;

                MenuItems["Departments"] = PrivilegeValue.Allow;
                OdataTables["Department"] = PrivilegeCrud.Read;

                MenuItems["IdentificationTypes"] = PrivilegeValue.Allow;
                OdataTables["IdentificationType"] = PrivilegeCrud.Read;
                
                MenuItems["IssuingAgencies"] = PrivilegeValue.Allow;
                OdataTables["IssuingAgency"] = PrivilegeCrud.Read;

                MenuItems["JobFamilies"] = PrivilegeValue.Allow;
                OdataTables["JobFamily"] = PrivilegeCrud.Read;

                MenuItems["JobFunctions"] = PrivilegeValue.Allow;
                OdataTables["JobFunction"] = PrivilegeCrud.Read;

                MenuItems["Jobs"] = PrivilegeValue.Allow;
                OdataTables["Job"] = PrivilegeCrud.Read;
                OdataTables["JobDetail"] = PrivilegeCrud.Read;
                OdataTables["JobCompensation"] = PrivilegeCrud.Read;

                MenuItems["JobTypes"] = PrivilegeValue.Allow;
                OdataTables["JobType"] = PrivilegeCrud.Read;

                MenuItems["LegalEntities"] = PrivilegeValue.Allow;
                OdataTables["LegalEntity"] = PrivilegeCrud.Read;
                OdataTables["LegalEntityCostCenterRel"] = PrivilegeCrud.Read;
                AssignCostCenterToLegalEntity = PrivilegeValue.Allow;
                
                // LoanItems and LoanTypes are opened at Read, but the LoanedEquipment menu, table
                // and flags stay NotSet for Finance.
                MenuItems["LoanItems"] = PrivilegeValue.Allow;
                OdataTables["LoanItem"] = PrivilegeCrud.Read;

                MenuItems["LoanTypes"] = PrivilegeValue.Allow;
                OdataTables["LoanType"] = PrivilegeCrud.Read;

                MenuItems["NamePrefix"] = PrivilegeValue.Allow;
                OdataTables["NamePrefix"] = PrivilegeCrud.Read;

                MenuItems["NameSuffix"] = PrivilegeValue.Allow;
                OdataTables["NameSuffix"] = PrivilegeCrud.Read;

                MenuItems["PositionHierarchyTypes"] = PrivilegeValue.Allow;
                OdataTables["PositionHierarchyType"] = PrivilegeCrud.Read;

                MenuItems["PositionTypes"] = PrivilegeValue.Allow;
                OdataTables["PositionType"] = PrivilegeCrud.Read;

                MenuItems["ReasonCodes"] = PrivilegeValue.Allow;
                OdataTables["ReasonCode"] = PrivilegeCrud.Read;

                MenuItems["RelationshipTypes"] = PrivilegeValue.Allow;
                OdataTables["RelationshipType"] = PrivilegeCrud.Read;

                MenuItems["Titles"] = PrivilegeValue.Allow;
                OdataTables["Title"] = PrivilegeCrud.Read;
                break;

            // A single grant: Read on Worker, with no menu. Every other key and flag keeps the
            // NotSet from the reset.
            case "ApplicationSupport":
                OdataTables["Worker"] = PrivilegeCrud.Read;
                break;

            // Configuration scope: Delete on reference and setup tables with their menus turned
            // on. The Workers, Positions, Employments, PositionGroups, LoanedEquipment,
            // HierarchyTree, TransportationTypes and FuelTypes menus are not turned on, and the
            // worker, position and employment tables stay NotSet.
            case "ApplicationAdmin" :
                
                MenuItems["AddressFormats"] = PrivilegeValue.Allow;
                OdataTables["AddressFormat"] = PrivilegeCrud.Delete;
                OdataTables["AddressFormatLine"] = PrivilegeCrud.Delete;

                MenuItems["AddressCountryRegions"] = PrivilegeValue.Allow;
                OdataTables["AddressCountryRegion"] = PrivilegeCrud.Delete;

                MenuItems["EmploymentType"] = PrivilegeValue.Allow;
                OdataTables["EmploymentType"] = PrivilegeCrud.Delete;

                MenuItems["EmploymentCategory"] = PrivilegeValue.Allow;
                OdataTables["EmploymentCategory"] = PrivilegeCrud.Delete;

                MenuItems["AgreementTerms"] = PrivilegeValue.Allow;
                OdataTables["AgreementTerm"] = PrivilegeCrud.Delete;

                MenuItems["CompensationRegions"] = PrivilegeValue.Allow;
                OdataTables["CompensationRegion"] = PrivilegeCrud.Delete;

                MenuItems["CompensationLevels"] = PrivilegeValue.Allow;
                MenuItems["PayRateConversions"] = PrivilegeValue.Allow;
                MenuItems["FixedCompensationActions"] = PrivilegeValue.Allow;
                MenuItems["CompensationReferencePoints"] = PrivilegeValue.Allow;
                MenuItems["CompensationLaborUnions"] = PrivilegeValue.Allow;
                MenuItems["CompensationGrids"] = PrivilegeValue.Allow;
                MenuItems["FixedCompensationPlans"] = PrivilegeValue.Allow;
                OdataTables["CompensationLevel"] = PrivilegeCrud.Delete;
                OdataTables["PayRateConversion"] = PrivilegeCrud.Delete;
                OdataTables["FixedCompensationAction"] = PrivilegeCrud.Delete;
                OdataTables["CompensationReferencePoint"] = PrivilegeCrud.Delete;
                OdataTables["CompensationReferencePointLine"] = PrivilegeCrud.Delete;
                OdataTables["CompensationLaborUnion"] = PrivilegeCrud.Delete;
                OdataTables["CompFixedPlan"] = PrivilegeCrud.Delete;
                OdataTables["CompensationGrid"] = PrivilegeCrud.Delete;
                // CompFixedEmpl stays NotSet while the other eight compensation tables are Delete.
                OdataTables["CompFixedEmpl"] = PrivilegeCrud.NotSet;

                MenuItems["CostCenters"] = PrivilegeValue.Allow;
                OdataTables["CostCenter"] = PrivilegeCrud.Delete;

                MenuItems["BusinessUnits"] = PrivilegeValue.Allow;
                OdataTables["BusinessUnit"] = PrivilegeCrud.Delete;

                MenuItems["Currencies"] = PrivilegeValue.Allow;
                OdataTables["Currency"] = PrivilegeCrud.Delete;

                MenuItems["Departments"] = PrivilegeValue.Allow;
                OdataTables["Department"] = PrivilegeCrud.Delete;

                MenuItems["IdentificationTypes"] = PrivilegeValue.Allow;
                OdataTables["IdentificationType"] = PrivilegeCrud.Delete;
                
                MenuItems["IssuingAgencies"] = PrivilegeValue.Allow;
                OdataTables["IssuingAgency"] = PrivilegeCrud.Delete;

                MenuItems["JobFamilies"] = PrivilegeValue.Allow;
                OdataTables["JobFamily"] = PrivilegeCrud.Delete;

                MenuItems["JobFunctions"] = PrivilegeValue.Allow;
                OdataTables["JobFunction"] = PrivilegeCrud.Delete;

                MenuItems["Jobs"] = PrivilegeValue.Allow;
                OdataTables["Job"] = PrivilegeCrud.Delete;
                OdataTables["JobDetail"] = PrivilegeCrud.Delete;
                OdataTables["JobCompensation"] = PrivilegeCrud.Delete;

                MenuItems["JobTypes"] = PrivilegeValue.Allow;
                OdataTables["JobType"] = PrivilegeCrud.Delete;

                MenuItems["LegalEntities"] = PrivilegeValue.Allow;
                OdataTables["LegalEntity"] = PrivilegeCrud.Delete;
                OdataTables["LegalEntityCostCenterRel"] = PrivilegeCrud.Delete;
                // The flag is allowed with Delete on LegalEntityCostCenterRel, the only role whose
                // grant on that table is above Read.
                AssignCostCenterToLegalEntity = PrivilegeValue.Allow;
                
                MenuItems["LoanItems"] = PrivilegeValue.Allow;
                OdataTables["LoanItem"] = PrivilegeCrud.Delete;

                MenuItems["LoanTypes"] = PrivilegeValue.Allow;
                OdataTables["LoanType"] = PrivilegeCrud.Delete;

                MenuItems["NamePrefix"] = PrivilegeValue.Allow;
                OdataTables["NamePrefix"] = PrivilegeCrud.Delete;

                MenuItems["NameSuffix"] = PrivilegeValue.Allow;
                OdataTables["NameSuffix"] = PrivilegeCrud.Delete;

                MenuItems["PositionHierarchyTypes"] = PrivilegeValue.Allow;
                OdataTables["PositionHierarchyType"] = PrivilegeCrud.Delete;

                MenuItems["PositionTypes"] = PrivilegeValue.Allow;
                OdataTables["PositionType"] = PrivilegeCrud.Delete;

                MenuItems["ReasonCodes"] = PrivilegeValue.Allow;
                OdataTables["ReasonCode"] = PrivilegeCrud.Delete;

                MenuItems["RelationshipTypes"] = PrivilegeValue.Allow;
                OdataTables["RelationshipType"] = PrivilegeCrud.Delete;

                MenuItems["Titles"] = PrivilegeValue.Allow;
                OdataTables["Title"] = PrivilegeCrud.Delete;

                MenuItems["TaskTemplates"] = PrivilegeValue.Allow;
                OdataTables["TaskTemplate"] = PrivilegeCrud.Delete;

                // Task templates are Delete, but TaskRecord is only Read. All four task flags are
                // allowed.
                MenuItems["Tasks"] = PrivilegeValue.Allow;
                OdataTables["TaskRecord"] = PrivilegeCrud.Read;
                AllTasks = PrivilegeValue.Allow;
                MyTasks = PrivilegeValue.Allow;
                MyTeamTasks = PrivilegeValue.Allow;
                TasksForMyTeam = PrivilegeValue.Allow;
                    break;
        }
    }
}
