/*
 * Builds a single static tree of MenuItem values. The tree links each navigation entry to a route
 * in Path and an icon, and may add a wiki page. Data screens also get a table type from the
 * imported table namespaces. Group nodes hold Children and no Path, while leaves hold Path and
 * MenuAreas and mostly a TableType. Flatten walks the tree depth first and yields only nodes whose
 * Children is null, which turns the nested groups into one ordered sequence of leaf entries. The
 * array is built once, when the class is first used, and every reader shares that one instance.
 */
using Hrm.Shared.Boarding.Tables;
using Hrm.Shared.Organization.Tables;
using Hrm.Shared.Request.Tables;
using Hrm.Shared.Recruitment.Tables;
using Hrm.Shared.App.Models;
using Hrm.Shared.TimeAttendance.Tables;
using Hrm.Shared.PayrollInterface.Tables;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Document.Tables;
using Hrm.Shared.Performance.Tables;
using Hrm.Shared.Connectors.BusinessCentral.Tables;
using Hrm.Shared.Connectors.MicrosoftEntra.Tables;

namespace Hrm.Shared.App.Constants;

/// <summary>
/// A static holder with no instance state. Its only two members are the menu array and the
/// recursive Flatten helper, and both are used without constructing anything.
/// </summary>
public static class AllMenu
{
    /// <summary>
    /// The top-level order of this array is the order in which Flatten emits entries: Home first,
    /// SignIn last, and each area's leaves in between, in the order written. readonly fixes only
    /// the field reference, so code with access can still replace the array's slots at runtime, and
    /// every reader would see the change. Each top-level entry is either a leaf with a Path (Home,
    /// SignIn) or a group with Expanded = false and a non-empty Children array. Every group at this
    /// level also sets a WikiPage and an Icon.
    /// </summary>
    public static readonly MenuItem[] AllMenuItems =
    [
        new()
        {
            // Home and SignIn are the only entries in the tree that set ShowUnauthorized. Both sit
            // at top level with no Children, so Flatten yields each one unchanged. Home sets
            // neither MenuAreas nor TableType. Its Icon is written as a character reference, while
            // most other entries give an icon name.
            Name = "Home",
            Path = "/",
            Icon = "&#xe88a",
            ShowUnauthorized = true
        },
        new()
        {
            Name = "Recruitment",
            Icon = "person_search",
            Expanded = false,
            WikiPage = "/Recruitment.md",
            Children =
            [
                new()
                {
                    // Each leaf in this group pairs a Path with a TableType from the recruitment
                    // tables and the single area 'Recruitment'. None of them has Children, so
                    // Flatten emits Applicants, RecruitmentProjects and ApplicantApplications in
                    // that order and drops the Recruitment group node. The group's WikiPage and
                    // Expanded value are therefore not carried on any item Flatten yields.
                    Name = "Applicants",
                    Icon = "account_box",
                    Path = "/applicants",
                    MenuAreas = ["Recruitment"],
                    TableType = typeof(Applicant)
                },
                new()
                {
                    Name = "RecruitmentProjects",
                    Icon = "reduce_capacity",
                    Path = "/recruitmentProjects",
                    MenuAreas = ["Recruitment"],
                    TableType = typeof(RecruitmentProject)
                },
                new()
                {
                    Name = "ApplicantApplications",
                    Icon = "engineering",
                    Path = "/applicantApplications",
                    MenuAreas = ["Recruitment"],
                    TableType = typeof(ApplicantApplication)
                }
            ]
        },
        new()
        {
            Name = "Boarding",
            Icon = "handshake",
            Expanded = false,
            WikiPage = "/Boarding.md",
            Children =
            [
                new()
                {
                    // Guides is a direct leaf, and its sibling SetupMenu is a nested group.
                    // Flatten output for this area is Guides, MessageTemplates, GuideTemplates:
                    // the recursion descends into SetupMenu and skips both group nodes. The Name
                    // 'SetupMenu' recurs under seven of the ten top-level groups, so a Name alone
                    // does not identify a node in this tree.
                    Name = "Guides",
                    Icon = "login",
                    Path = "/guides",
                    MenuAreas = ["Boarding"],
                    TableType = typeof(BoardingGuide)
                },
                new()
                {
                    Name = "SetupMenu",
                    Icon = "settings",
                    Expanded = false,
                    Children =
                    [
                        new()
                        {
                            // The leaves in this SetupMenu carry no Icon, unlike the area's direct
                            // leaf Guides. Path, MenuAreas and TableType are still set, so Flatten
                            // returns them with the same shape as any other leaf. MenuAreas is
                            // 'Boarding', matching the group's Name here; that match is not
                            // required anywhere in this file.
                            Name = "MessageTemplates",
                            Path = "/messageTemplates",
                            MenuAreas = ["Boarding"],
                            TableType = typeof(MessageTemplate)
                        },
                        new()
                        {
                            Name = "GuideTemplates",
                            Path = "/guideTemplates",
                            MenuAreas = ["Boarding"],
                            TableType = typeof(GuideTemplate)
                        }
                    ]
                }
            ]
        },
        new()
        {
            Name = "OrganizationalData",
            Icon = "language",
            Expanded = false,
            WikiPage = "/Organizational-data.md",
            Children =
            [
                new()
                {
                    // MenuAreas in this area is 'Organization', which differs from the group's
                    // Name 'OrganizationalData'. The area string is set on each leaf and is not
                    // taken from the parent. Eight direct leaves set CounterEnabled, Departments
                    // through HierarchyTree. LegalEntities, Tasks, LoanItems and LoanedEquipment
                    // leave it unset. HierarchyTree is the only direct leaf here with no
                    // TableType, so not every leaf Flatten yields from this area names a table.
                    Name = "LegalEntities",
                    Icon = "business",
                    Path = "/legalEntities",
                    MenuAreas = ["Organization"],
                    TableType = typeof(LegalEntity)
                },
                new()
                {
                    Name = "Departments",
                    Icon = "account_tree",
                    Path = "/departments",
                    CounterEnabled = true,
                    MenuAreas = ["Organization"],
                    TableType = typeof(Department)
                },
                new()
                {
                    Name = "CostCenters",
                    Icon = "payments",
                    Path = "/costCenters",
                    CounterEnabled = true,
                    MenuAreas = ["Organization"],
                    TableType = typeof(CostCenter)
                },
                new()
                {
                    Name = "BusinessUnits",
                    Icon = "schema",
                    Path = "/businessUnits",
                    CounterEnabled = true,
                    MenuAreas = ["Organization"],
                    TableType = typeof(BusinessUnit)
                },
                new()
                {
                    Name = "Jobs",
                    Icon = "work",
                    Path = "/jobs",
                    CounterEnabled = true,
                    MenuAreas = ["Organization"],
                    TableType = typeof(Job)
                },
                new()
                {
                    Name = "Workers",
                    Icon = "people",
                    Path = "/workers",
                    CounterEnabled = true,
                    MenuAreas = ["Organization"],
                    TableType = typeof(Worker)
                },
                new()
                {
                    Name = "Employments",
                    Icon = "person_search",
                    Path = "/employments",
                    CounterEnabled = true,
                    MenuAreas = ["Organization"],
                    TableType = typeof(Employment)
                },
                new()
                {
                    Name = "Positions",
                    Icon = "chair",
                    Path = "/positions",
                    CounterEnabled = true,
                    MenuAreas = ["Organization"],
                    TableType = typeof(Position)
                },
                new()
                {
                    Name = "HierarchyTree",
                    Icon = "lan",
                    Path = "/hierarchyTree",
                    CounterEnabled = true,
                    MenuAreas = ["Organization"],
                },
                new()
                {
                    Name = "Tasks",
                    Icon = "task",
                    Path = "/taskRecords",
                    MenuAreas = ["Organization"],
                    TableType = typeof(TaskRecord)
                },
                new()
                {
                    Name = "LoanItems",
                    Icon = "devices_other",
                    Path = "/loanItems",
                    MenuAreas = ["Organization"],
                    TableType = typeof(LoanItem)
                },
                new()
                {
                    Name = "LoanedEquipment",
                    Icon = "real_estate_agent",
                    Path = "/LoanedEquipments",
                    MenuAreas = ["Organization"],
                    TableType = typeof(LoanedEquipment)
                },
                new()
                {
                    Name = "SetupMenu",
                    Icon = "settings",
                    Expanded = false,
                    Children =
                    [
                        new()
                        {
                            // This SetupMenu mixes leaves with three nested groups: Travel,
                            // AddressSetup and Compensation. Its Flatten output is therefore the
                            // leaves from PositionGroups to LoanTypes, then the contents of
                            // Travel, AddressSetup and Compensation, in that order. Name and Path
                            // do not always match word for word. NamePrefix maps to
                            // '/namePrefixes', EmploymentType to '/employmentTypes' and
                            // EmploymentCategory to '/employmentCategories', so a rename must
                            // touch each field on its own.
                            Name = "PositionGroups",
                            Path = "/positionGroups",
                            MenuAreas = ["Organization"],
                            TableType = typeof(PositionGroup)
                        },
                        new()
                        {
                            Name = "RelationshipTypes",
                            Path = "/relationshipTypes",
                            MenuAreas = ["Organization"],
                            TableType = typeof(RelationshipType)
                        },
                        new()
                        {
                            Name = "Titles",
                            Path = "/titles",
                            MenuAreas = ["Organization"],
                            TableType = typeof(Title)
                        },
                        new()
                        {
                            Name = "PositionHierarchyTypes",
                            Path = "/positionHierarchyTypes",
                            MenuAreas = ["Organization"],
                            TableType = typeof(PositionHierarchyType)
                        },
                        new()
                        {
                            Name = "PositionTypes",
                            Path = "/positionTypes",
                            MenuAreas = ["Organization"],
                            TableType = typeof(PositionType)
                        },
                        new()
                        {
                            Name = "JobFamilies",
                            Path = "/jobFamilies",
                            MenuAreas = ["Organization"],
                            TableType = typeof(JobFamily)
                        },
                        new()
                        {
                            Name = "JobTypes",
                            Path = "/jobTypes",
                            MenuAreas = ["Organization"],
                            TableType = typeof(JobType)
                        },
                        new()
                        {
                            Name = "JobFunctions",
                            Path = "/jobFunctions",
                            MenuAreas = ["Organization"],
                            TableType = typeof(JobFunction)
                        },
                        new()
                        {
                            Name = "NamePrefix",
                            Path = "/namePrefixes",
                            MenuAreas = ["Organization"],
                            TableType = typeof(NamePrefix)
                        },
                        new()
                        {
                            Name = "NameSuffix",
                            Path = "/nameSuffixes",
                            MenuAreas = ["Organization"],
                            TableType = typeof(NameSuffix)
                        },
                        new()
                        {
                            Name = "IdentificationTypes",
                            Path = "/identificationTypes",
                            MenuAreas = ["Organization"],
                            TableType = typeof(IdentificationType)
                        },
                        new()
                        {
                            Name = "IssuingAgencies",
                            Path = "/issuingAgencies",
                            MenuAreas = ["Organization"],
                            TableType = typeof(IssuingAgency)
                        },
                        new()
                        {
                            Name = "AgreementTerms",
                            Path = "/agreementTerms",
                            MenuAreas = ["Organization"],
                            TableType = typeof(AgreementTerm)
                        },
                        new()
                        {
                            Name = "ReasonCodes",
                            Path = "/reasonCodes",
                            MenuAreas = ["Organization"],
                            TableType = typeof(ReasonCode)
                        },
                        new()
                        {
                            Name = "Currencies",
                            Path = "/currencies",
                            MenuAreas = ["Organization"],
                            TableType = typeof(Currency)
                        },
                        new()
                        {
                            Name = "EmploymentType",
                            Path = "/employmentTypes",
                            MenuAreas = ["Organization"],
                            TableType = typeof(EmploymentType)
                        },
                        new()
                        {
                            Name = "EmploymentCategory",
                            Path = "/employmentCategories",
                            MenuAreas = ["Organization"],
                            TableType = typeof(EmploymentCategory)
                        },
                        new()
                        {
                            Name = "TaskTemplates",
                            Path = "/TaskTemplates",
                            MenuAreas = ["Organization"],
                            TableType = typeof(TaskTemplate)
                        },
                        new()
                        {
                            Name = "LoanTypes",
                            Path = "/loanTypes",
                            MenuAreas = ["Organization"],
                            TableType = typeof(LoanType)
                        },
                        new()
                        {
                            Name = "Travel",
                            Icon = "transportation",
                            Expanded = false,
                            Children =
                            [
                                new()
                                {
                                    // This is the third level of nesting: OrganizationalData, then
                                    // SetupMenu, then Travel. Flatten recurses with no depth
                                    // limit, so these two leaves appear in its output straight
                                    // after LoanTypes, in the place their group occupies. Only the
                                    // group sets an Icon ('transportation'), and it is discarded
                                    // along with the group.
                                    Name = "TransportationTypes",
                                    Path = "/transportationTypes",
                                    MenuAreas = ["Organization"],
                                    TableType = typeof(TransportationType)
                                },
                                new()
                                {
                                    Name = "FuelTypes",
                                    Path = "/fuelTypes",
                                    MenuAreas = ["Organization"],
                                    TableType = typeof(FuelType)
                                }
                            ]
                        },
                        new()
                        {
                            Name = "AddressSetup",
                            Icon = "home",
                            Expanded = false,
                            Children =
                            [
                                new()
                                {
                                    // As in Travel, the leaves here omit Icon, and only the group
                                    // node sets one ('home'). Flatten discards that node, so the
                                    // flattened entries for AddressFormats and
                                    // AddressCountryRegions carry no icon from this array. Both
                                    // use area 'Organization' and each names its own table type.
                                    Name = "AddressFormats",
                                    Path = "/addressFormats",
                                    MenuAreas = ["Organization"],
                                    TableType = typeof(AddressFormat)
                                },
                                new()
                                {
                                    Name = "AddressCountryRegions",
                                    Path = "/addressCountryRegions",
                                    MenuAreas = ["Organization"],
                                    TableType = typeof(AddressCountryRegion)
                                }
                            ]
                        },
                        new()
                        {
                            Name = "Compensation",
                            Icon = "monetization_on",
                            Expanded = false,
                            Children =
                            [
                                new()
                                {
                                    // This is the largest nested group in the area, with eight
                                    // leaves. FixedCompensationPlans routes to '/compFixedPlans'
                                    // with TableType CompFixedPlan, so its Name, Path and type
                                    // name all differ and each must be edited on its own when
                                    // renaming. The group follows AddressSetup, so its leaves
                                    // close the Flatten output for OrganizationalData.
                                    Name = "CompensationRegions",
                                    Path = "/compensationRegions",
                                    MenuAreas = ["Organization"],
                                    TableType = typeof(CompensationRegion)
                                },
                                new()
                                {
                                    Name = "CompensationLevels",
                                    Path = "/compensationLevels",
                                    MenuAreas = ["Organization"],
                                    TableType = typeof(CompensationLevel)
                                },
                                new()
                                {
                                    Name = "PayRateConversions",
                                    Path = "/payRateConversions",
                                    MenuAreas = ["Organization"],
                                    TableType = typeof(PayRateConversion)
                                },
                                new()
                                {
                                    Name = "FixedCompensationActions",
                                    Path = "/fixedCompensationActions",
                                    MenuAreas = ["Organization"],
                                    TableType = typeof(FixedCompensationAction)
                                },
                                new()
                                {
                                    Name = "FixedCompensationPlans",
                                    Path = "/compFixedPlans",
                                    MenuAreas = ["Organization"],
                                    TableType = typeof(CompFixedPlan)
                                },
                                new()
                                {
                                    Name = "CompensationLaborUnions",
                                    Path = "/compensationLaborUnions",
                                    MenuAreas = ["Organization"],
                                    TableType = typeof(CompensationLaborUnion)
                                },
                                new()
                                {
                                    Name = "CompensationReferencePoints",
                                    Path = "/compensationReferencePoints",
                                    MenuAreas = ["Organization"],
                                    TableType = typeof(CompensationReferencePoint)
                                },
                                new()
                                {
                                    Name = "CompensationGrids",
                                    Path = "/compensationGrids",
                                    MenuAreas = ["Organization"],
                                    TableType = typeof(CompensationGrid)
                                }
                            ]
                        }
                    ]
                }
            ]
        },
        new()
        {
            Name = "DocumentManagement",
            Icon = "snippet_folder",
            Expanded = false,
            WikiPage = "/Document-management.md",
            Children =
            [
                new MenuItem()
                {
                    // DocumentManagement has no direct leaves. Its only child is this SetupMenu
                    // group, so all five of its Flatten results come from one level deeper and the
                    // area contributes no entry with an Icon. This node is built with new
                    // MenuItem() rather than target-typed new(), and both create the same type.
                    Name = "SetupMenu",
                    Icon = "settings",
                    Expanded = false,
                    Children =
                    [
                        new()
                        {
                            // MenuAreas is written here with spaces inside the brackets, but it is
                            // the same single-element collection as elsewhere, holding
                            // 'DocumentManagement'. The trailing comma after the last entry,
                            // DocumentSecurityProfiles, is allowed by collection expression syntax
                            // and adds no element.
                            Name = "CategoryGroups",
                            Path = "/categoryGroups",
                            MenuAreas = [ "DocumentManagement" ],
                            TableType = typeof(CategoryGroup)
                        },
                        new()
                        {
                            Name = "Categories",
                            Path = "/categories",
                            MenuAreas = [ "DocumentManagement" ],
                            TableType = typeof(Category)
                        },
                        new()
                        {
                            Name = "RetentionRules",
                            Path = "/retentionRules",
                            MenuAreas = [ "DocumentManagement" ],
                            TableType = typeof(RetentionRule)
                        },
                        new()
                        {
                            Name = "DocumentTemplates",
                            Path = "/documentTemplates",
                            MenuAreas = [ "DocumentManagement" ],
                            TableType = typeof(DocumentTemplate)
                        },
                        new()
                        {
                            Name = "DocumentSecurityProfiles",
                            Path = "/documentSecurityProfiles",
                            MenuAreas = [ "DocumentManagement" ],
                            TableType = typeof(DocumentSecurityProfile)
                        },
                    ]
                }
            ]
        },
        new()
        {
            Name = "TimeAttendance",
            Icon = "pending_actions",
            Expanded = false,
            WikiPage = "/Time-and-attendance.md",
            Children =
            [
                new()
                {
                    // TimeRegistration and Leave each appear twice in this area: once as direct
                    // groups and again inside SetupMenu, with different leaves each time. Flatten
                    // yields the leaves of all four groups, so these names do not point to a
                    // single group. The 'overview' icon on this group is also set on
                    // WorkingPatternTemplates and on the nested TimeRegistration group.
                    Name = "TimeRegistration",
                    Icon = "overview",
                    Expanded = false,
                    Children =
                    [
                        new()
                        {
                            // Within TimeRegistration, Customers and Projects use area
                            // 'TimeAttendance' and WorkingTimeTemplates uses 'Organization'.
                            // MenuAreas is set per leaf and not inherited from the enclosing
                            // group, so a new entry needs its own value. WorkingTimeTemplates has
                            // TableType WorkTimeTemplate, whose name differs from both its Name
                            // and its Path.
                            Name = "Customers",
                            Path = "/customers",
                            MenuAreas = ["TimeAttendance"],
                            TableType = typeof(Customer)
                        },
                        new()
                        {
                            Name = "Projects",
                            Path = "/projects",
                            MenuAreas = ["TimeAttendance"],
                            TableType = typeof(Project)
                        },
                        new()
                        {
                            Name = "WorkingTimeTemplates",
                            Path = "/workingTimeTemplates",
                            MenuAreas = ["Organization"],
                            TableType = typeof(WorkTimeTemplate)
                        }
                    ]
                },
                 new()
                {
                    Name = "Leave",
                    Icon = "trip",
                    Expanded = false,
                    Children =
                    [
                        new()
                        {
                            // Flatten visits groups and leaves in the order written. For this area
                            // it gives Customers, Projects, WorkingTimeTemplates, then
                            // LeaveEnrollments and LeaveBankTransactions, then
                            // SicknessRegistrations, then the leaves of SetupMenu. Both Leave
                            // leaves use area 'Organization'. SicknessRegistrations, the next
                            // sibling, is the only direct leaf of this area and the only one in it
                            // with CounterEnabled.
                            Name = "LeaveEnrollments",
                            Path = "/leaveEnrollments",
                            MenuAreas = ["Organization"],
                            TableType = typeof(LeaveEnrollment)
                        },
                        new()
                        {
                            Name = "LeaveBankTransactions",
                            Path = "/leaveBankTransactions",
                            MenuAreas = ["Organization"],
                            TableType = typeof(LeaveBankTransaction)
                        }
                    ]
                },
                 new()
                {
                    Name = "SicknessRegistrations",
                    Path = "/sicknessRegistrations",
                    Icon = "medical_services",
                    CounterEnabled = true,
                    MenuAreas = ["TimeAttendance"],
                    TableType = typeof(SicknessRegistration)
                },
                 new()
                {
                    Name = "SetupMenu",
                    Icon = "settings",
                    Expanded = false,
                    Children =
                    [
                        new()
                        {
                            // This second TimeRegistration group sits inside SetupMenu, one level
                            // below the group of the same name above, and holds six different
                            // leaves. Its depth runs TimeAttendance, then SetupMenu, then
                            // TimeRegistration, then leaf. The recursion in Flatten treats both
                            // groups the same way.
                            Name = "TimeRegistration",
                            Icon = "overview",
                            Expanded = false,
                            Children =
                            [
                                new()
                                {
                                    // All six leaves here use area 'TimeAttendance' and none sets
                                    // an Icon. TaskGroups routes to '/projectTaskGroups' with
                                    // TableType ProjectTaskGroup, so its visible Name is shorter
                                    // than both its Path and its type. Flatten emits these six
                                    // straight after SicknessRegistrations.
                                    Name = "CustomerGroups",
                                    Path = "/customerGroups",
                                    MenuAreas = ["TimeAttendance"],
                                    TableType = typeof(CustomerGroup)
                                },
                                new()
                                {
                                    Name = "ProjectCostCenters",
                                    Path = "/projectCostCenters",
                                    MenuAreas = ["TimeAttendance"],
                                    TableType = typeof(ProjectCostCenter)
                                },
                                new()
                                {
                                    Name = "TaskGroups",
                                    Path = "/projectTaskGroups",
                                    MenuAreas = ["TimeAttendance"],
                                    TableType = typeof(ProjectTaskGroup)
                                },
                                new()
                                {
                                    Name = "WorkLocations",
                                    Path = "/workLocations",
                                    MenuAreas = ["TimeAttendance"],
                                    TableType = typeof(WorkLocation)
                                },
                                new()
                                {
                                    Name = "TimeCodes",
                                    Path = "/timeCodes",
                                    MenuAreas = ["TimeAttendance"],
                                    TableType = typeof(TimeCode)
                                },
                                new()
                                {
                                    Name = "TimesheetTasks",
                                    Path = "/timesheetTasks",
                                    MenuAreas = ["TimeAttendance"],
                                    TableType = typeof(TimesheetTask)
                                }
                            ]
                        },
                        new()
                        {
                            Name = "Expenses",
                            Icon = "payments",
                            Expanded = false,
                            Children =
                            [
                                new()
                                {
                                    // Expenses is a group with a single leaf. Flatten still
                                    // descends into it and yields only ExpenseTypes, so a
                                    // one-child group adds a level of nesting without adding an
                                    // entry to the flattened list. The group's 'payments' icon is
                                    // also used by CostCenters and by the PayrollInterface group.
                                    Name = "ExpenseTypes",
                                    Path = "/expenseTypes",
                                    MenuAreas = ["TimeAttendance"],
                                    TableType = typeof(ExpenseType)
                                }
                            ]
                        },
                        new()
                        {
                            Name = "Leave",
                            Icon = "trip",
                            Expanded = false,
                            Children =
                            [
                                new()
                                {
                                    // The Leave setup entries split their areas: LeaveTypes and
                                    // LeavePlans use 'Organization', and LeavePeriodTypes uses
                                    // 'TimeAttendance'. 'new ()' with a space before the
                                    // parentheses on LeavePeriodTypes is the same target-typed
                                    // construction as the others.
                                    Name = "LeaveTypes",
                                    Path = "/leaveTypes",
                                    MenuAreas = ["Organization"],
                                    TableType = typeof(LeaveType)
                                },
                                new()
                                {
                                    Name = "LeavePlans",
                                    Path = "/leavePlans",
                                    MenuAreas = ["Organization"],
                                    TableType = typeof(LeavePlan)
                                },
                                new ()
                                {
                                    Name = "LeavePeriodTypes",
                                    Path = "/leavePeriodTypes",
                                    MenuAreas = ["TimeAttendance"],
                                    TableType = typeof(LeavePeriodType)
                                }
                            ]
                        },
                        new()
                        {
                            Name = "Sickness",
                            Icon = "medical_services",
                            Expanded = false,
                            Children =
                            [
                                new()
                                {
                                    // Both sickness setup leaves use 'Organization', while the
                                    // direct leaf SicknessRegistrations uses 'TimeAttendance' and
                                    // CounterEnabled. After this group come three leaves that sit
                                    // directly in SetupMenu and each set an Icon: HolidayCalendar,
                                    // DayPatterns and WorkingPatternTemplates. The leaves of
                                    // nested groups in this area set none.
                                    Name = "SicknessCodes",
                                    Path = "/sicknessCodes",
                                    MenuAreas = ["Organization"],
                                    TableType = typeof(SicknessCode)
                                },
                                new()
                                {
                                    Name = "SicknessReasons",
                                    Path = "/sicknessReasons",
                                    MenuAreas = ["Organization"],
                                    TableType = typeof(SicknessReason)
                                }
                            ]
                        },
                        new()
                        {
                            Name = "HolidayCalendar",
                            Path = "/holidayCalendars",
                            Icon = "event",
                            MenuAreas = ["TimeAttendance"],
                            TableType = typeof(HolidayCalendar)
                        },
                        new()
                        {
                            Name = "DayPatterns",
                            Path = "/dayPatterns",
                            Icon = "manage_history",
                            MenuAreas = ["TimeAttendance"],
                            TableType = typeof(DayPattern)
                        },
                        new()
                        {
                            Name = "WorkingPatternTemplates",
                            Path = "/workingPatternTemplates",
                            Icon = "overview",
                            MenuAreas = ["TimeAttendance"],
                            TableType = typeof(WorkingPatternTemplate)
                        }
                    ]
                }
            ]
        },
        new()
        {
            Name = "Performance",
            Icon = "vertical_split",
            Expanded = false,
            WikiPage = "/Performance-management.md",
            Children =
            [
                new()
                {
                    // Four direct leaves come before the SetupMenu, each with an Icon, a Path,
                    // area 'Performance' and a TableType. Feedbacks routes to '/workerFeedbacks'
                    // with TableType WorkerFeedback. The extra spaces in the
                    // ProfessionalDevelopments Name assignment and in the Goals area brackets do
                    // not change any value.
                    Name = "PerformanceReviews",
                    Icon = "view_agenda",
                    Path = "/performanceReviews",
                    MenuAreas = ["Performance"],
                    TableType = typeof(PerformanceReview)
                },
                new()
                {
                    Name =  "ProfessionalDevelopments",
                    Icon = "developer_board",
                    Path = "/professionalDevelopments",
                    MenuAreas = ["Performance"],
                    TableType = typeof(ProfessionalDevelopment)
                },
                new()
                {
                    Name = "Goals",
                    Icon = "outlined_flag",
                    Path = "/goals",
                    MenuAreas = [ "Performance"],
                    TableType = typeof(Goal)
                },
                new()
                {
                    Name = "Feedbacks",
                    Icon = "question_answer",
                    Path = "/workerFeedbacks",
                    MenuAreas = ["Performance"],
                    TableType = typeof(WorkerFeedback)
                },
                 new()
                {
                    Name = "SetupMenu",
                    Icon = "settings",
                    Expanded = false,
                    Children =
                    [
                        new()
                        {
                            // Performance's SetupMenu holds only groups: GoalSetup, Behavior,
                            // Competencies, Succession, Questionnaire and PerformanceReviewTopics.
                            // It has no direct leaves, so every Flatten result taken from it sits
                            // at depth four, as in Performance, then SetupMenu, then GoalSetup,
                            // then GoalTemplates.
                            Name = "GoalSetup",
                            Icon = "settings_suggest",
                            Expanded = false,
                            Children =
                            [
                                new()
                                {
                                    // The goal setup leaves all use area 'Performance' and set no
                                    // Icon. The group's 'settings_suggest' icon is dropped by
                                    // Flatten along with the group. GoalTemplates,
                                    // GoalTemplateGroups, GoalCategories and GoalLevels are
                                    // emitted in that order.
                                    Name = "GoalTemplates",
                                    Path = "/goalTemplates",
                                    MenuAreas = ["Performance"],
                                    TableType = typeof(GoalTemplate)
                                },
                                new()
                                {
                                    Name = "GoalTemplateGroups",
                                    Path = "/goalTemplateGroups",
                                    MenuAreas = ["Performance"],
                                    TableType = typeof(GoalTemplateGroup)
                                },
                                new()
                                {
                                    Name = "GoalCategories",
                                    Path = "/goalCategories",
                                    MenuAreas = ["Performance"],
                                    TableType = typeof(GoalCategory)
                                },
                                new()
                                {
                                    Name = "GoalLevels",
                                    Path = "/goalLevels",
                                    MenuAreas = ["Performance"],
                                    TableType = typeof(GoalLevel)
                                }
                            ]
                        },
                        new()
                        {
                            Name = "Behavior",
                            Icon = "psychology",
                            Expanded = false,
                            Children =
                            [
                                new()
                                {
                                    // There are two leaves here. BehaviorGroups is listed before
                                    // Behaviors, so Flatten emits them in that order straight
                                    // after GoalLevels. Each names a distinct table type.
                                    Name = "BehaviorGroups",
                                    Path = "/behaviorGroups",
                                    MenuAreas = ["Performance"],
                                    TableType = typeof(BehaviorGroup)
                                },
                                new()
                                {
                                    Name = "Behaviors",
                                    Path = "/behaviors",
                                    MenuAreas = ["Performance"],
                                    TableType = typeof(Behavior)
                                }
                            ]
                        },
                        new()
                        {
                            Name = "Competencies",
                            Icon = "local_library",
                            Expanded = false,
                            Children =
                            [
                                 new()
                                {
                                    // This is the largest Performance setup group, with eight
                                    // leaves holding the skill, certificate, rating-model and
                                    // education tables. EducationDisciplines is listed before
                                    // EducationDisciplineCategories, and Flatten keeps that order.
                                    // RatingModels writes its area with a space inside the
                                    // brackets, which gives the same single-element value.
                                    Name = "SkillTypes",
                                    Path = "/skillTypes",
                                    MenuAreas = ["Performance"],
                                    TableType = typeof(SkillType)
                                },
                                new()
                                {
                                    Name = "Skills",
                                    Path = "/skills",
                                    MenuAreas = ["Performance"],
                                    TableType = typeof(Skill)
                                },
                                new()
                                {
                                    Name = "CertificateTypes",
                                    Path = "/certificateTypes",
                                    MenuAreas = ["Performance"],
                                    TableType = typeof(CertificateType)
                                },
                                new()
                                {
                                    Name = "RatingModels",
                                    Path = "/ratingModels",
                                    MenuAreas = [ "Performance"],
                                    TableType = typeof(RatingModel)
                                },
                                new()
                                {
                                    Name = "EducationDisciplines",
                                    Path = "/educationDisciplines",
                                    MenuAreas = ["Performance"],
                                    TableType = typeof(EducationDiscipline)
                                },
                                new()
                                {
                                    Name = "EducationDisciplineCategories",
                                    Path = "/educationDisciplineCategories",
                                    MenuAreas = ["Performance"],
                                    TableType = typeof(EducationDisciplineCategory)
                                },
                                new()
                                {
                                    Name = "EducationLevels",
                                    Path = "/educationLevels",
                                    MenuAreas = ["Performance"],
                                    TableType = typeof(EducationLevel)
                                },
                                new()
                                {
                                    Name = "EducationInstitutions",
                                    Path = "/educationInstitutions",
                                    MenuAreas = ["Performance"],
                                    TableType = typeof(EducationInstitution)
                                }
                            ]
                        },
                        new()
                        {
                            Name = "Succession",
                            Icon = "handshake",
                            Expanded = false,
                            Children =
                            [
                                new()
                                {
                                    // Succession reuses the 'handshake' icon that is also set on
                                    // the Boarding top-level group; nothing in this array requires
                                    // icons to be distinct. Its two leaves, Mobilities and
                                    // TalentGroups, use area 'Performance'.
                                    Name = "Mobilities",
                                    Path = "/mobilities",
                                    MenuAreas = ["Performance"],
                                    TableType = typeof(Mobility)
                                },
                                new()
                                {
                                    Name = "TalentGroups",
                                    Path = "/talentGroups",
                                    MenuAreas = ["Performance"],
                                    TableType = typeof(TalentGroup)
                                }
                            ]
                        },
                        new()
                        {
                            Name = "Questionnaire",
                            Icon = "assignment",
                            Expanded = false,
                            Children =
                            [
                                new()
                                {
                                    // There are two leaves under Questionnaire, both with area
                                    // 'Performance' and no Icon. The group sets Children to a
                                    // filled array. If it were left null, Flatten would yield the
                                    // group node itself as if it were a leaf, with no Path.
                                    Name = "QuestionnaireCategories",
                                    Path = "/questionnaireCategories",
                                    MenuAreas = ["Performance"],
                                    TableType = typeof(QuestionnaireCategory)
                                },
                                new()
                                {
                                    Name = "QuestionnaireScoreGroups",
                                    Path = "/questionnaireScoreGroups",
                                    MenuAreas = ["Performance"],
                                    TableType = typeof(QuestionnaireScoreGroup)
                                }
                            ]
                        },
                        new()
                        {
                            Name = "PerformanceReviewTopics",
                            Icon = "topic",
                            Expanded = false,
                            Children =
                            [
                                new()
                                {
                                    // There are five leaves. ProfessionalDevelopmentTypes routes
                                    // to '/ProfessionalDevelopmentTypes' with a leading capital,
                                    // while the direct leaf ProfessionalDevelopments uses
                                    // '/professionalDevelopments'. Path strings are stored here
                                    // exactly as typed. This is the last Performance group, so
                                    // CareerDevelopmentTypes ends the Performance part of the
                                    // Flatten output.
                                    Name = "PerformanceReviewTemplates",
                                    Path = "/performanceReviewTemplates",
                                    MenuAreas = ["Performance"],
                                    TableType = typeof(PerformanceReviewTemplate)
                                },
                                new()
                                {
                                    Name = "PerformanceReviewPeriods",
                                    Path = "/performanceReviewPeriods",
                                    MenuAreas = ["Performance"],
                                    TableType = typeof(PerformanceReviewPeriod)
                                },
                                new()
                                {
                                    Name = "ProfessionalDevelopmentTypes",
                                    Path = "/ProfessionalDevelopmentTypes",
                                    MenuAreas = ["Performance"],
                                    TableType = typeof(ProfessionalDevelopmentType)
                                },
                                new()
                                {
                                    Name = "ReviewTypes",
                                    Path = "/reviewTypes",
                                    MenuAreas = ["Performance"],
                                    TableType = typeof(ReviewType)
                                },
                                new()
                                {
                                    Name = "CareerDevelopmentTypes",
                                    Path = "/careerDevelopmentTypes",
                                    MenuAreas = ["Performance"],
                                    TableType = typeof(CareerDevelopmentType)
                                }
                            ]
                        }
                    ]
                }
            ]
        },
        new()
        {
            Name = "Request",
            Icon = "pending_actions",
            Expanded = false,
            WikiPage = "/Requests.md",
            Children =
            [
                new()
                {
                    // The Request area shares its 'pending_actions' icon with TimeAttendance. Its
                    // only direct leaf, named Requests, routes to '/requestForms' with TableType
                    // RequestForm, so Name, Path and type differ. Flatten yields Requests first
                    // and then the four setup leaves below.
                    Name = "Requests",
                    Icon = "groups",
                    Path = "/requestForms",
                    MenuAreas = ["Request"],
                    TableType = typeof(RequestForm)
                },
                new()
                {
                    Name = "SetupMenu",
                    Icon = "settings",
                    Expanded = false,
                    Children =
                    [
                        new()
                        {
                            // There are four setup leaves, each with area 'Request' and no Icon.
                            // CustomForms, RequestGroups, RequestTypes and RequestSecurityProfiles
                            // come out of Flatten in this order.
                            Name = "CustomForms",
                            Path = "/customForms",
                            MenuAreas = ["Request"],
                            TableType = typeof(CustomForm)
                        },
                        new()
                        {
                            Name = "RequestGroups",
                            Path = "/requestGroups",
                            MenuAreas = ["Request"],
                            TableType = typeof(RequestGroup)
                        },
                        new()
                        {
                            Name = "RequestTypes",
                            Path = "/requestTypes",
                            MenuAreas = ["Request"],
                            TableType = typeof(RequestType)
                        },
                        new()
                        {
                            Name = "RequestSecurityProfiles",
                            Path = "/requestSecurityProfiles",
                            MenuAreas = ["Request"],
                            TableType = typeof(RequestSecurityProfile)
                        }
                    ]
                }
            ]
        },
        new()
        {
            Name = "PayrollInterface",
            Icon = "payments",
            Expanded = false,
            WikiPage = "/Payroll-Connector.md",
            Children =
            [
                new()
                {
                    // PayrollInterface has one child, a SetupMenu that uses the icon 'widgets'
                    // where the other SetupMenu groups use 'settings'. That SetupMenu holds one
                    // leaf, so this whole area contributes only WageCodes to the Flatten output.
                    Name = "SetupMenu",
                    Icon = "widgets",
                    Expanded = false,
                    Children =
                    [
                        new()
                        {
                            // WageCodes is the only leaf in the tree with area 'PayrollInterface'.
                            // It has a Path and TableType and no Icon.
                            Name = "WageCodes",
                            Path = "/wageCodes",
                            MenuAreas = ["PayrollInterface"],
                            TableType = typeof(WageCode)
                        }
                    ]
                }
            ]
        },
        new ()
        {
            Name = "System",
            Icon = "settings_applications",
            Expanded = false,
            WikiPage = "/Setup/System.md",
            Children =
            [
                new()
                {
                    // System has no SetupMenu. Its children are six groups followed by one direct
                    // leaf, NotificationSetups. Some leaves in this area set their own WikiPage as
                    // well as the group-level ones, and the leaf value is what Flatten passes on,
                    // because the group nodes are dropped.
                    Name = "SystemSettings",
                    Icon = "tune",
                    Expanded = false,
                    Children =
                    [
                        new()
                        {
                            // EnvironmentSettings, GlobalParameters and CustomThemes have a Path
                            // but no TableType, so TableType is not set on every leaf Flatten
                            // returns. Path style varies in this group, with
                            // '/environment-settings' and '/table-logging' next to
                            // '/globalParameters' and '/BatchSchedulers'. BatchSchedulers sets
                            // both a TableType and its own WikiPage.
                            Name = "EnvironmentSettings",
                            Path = "/environment-settings",
                            MenuAreas = ["System"],
                            WikiPage = "/Setup/System/Environment-settings.md"
                        },
                        new()
                        {
                            Name = "GlobalParameters",
                            Path = "/globalParameters",
                            MenuAreas = ["System"],
                        },
                        new()
                        {
                            Name = "TableLogging",
                            Path = "/table-logging",
                            MenuAreas = ["System"],
                            TableType = typeof(TableLog)
                        },
                        new()
                        {
                            Name = "BatchSchedulers",
                            Path = "/BatchSchedulers",
                            MenuAreas = ["System"],
                            TableType = typeof(BatchScheduler),
                            WikiPage = "/Setup/Technical-Setup/Batch-Scheduler.md"
                        },
                        new()
                        {
                            Name = "CustomThemes",
                            Path = "/customThemes",
                            MenuAreas = ["System"]
                        }
                    ]
                },
                new()
                {
                    Name = "Configuration",
                    Icon = "engineering",
                    Expanded = false,
                    WikiPage = "/Setup/System.md",
                    Children =
                    [
                        new()
                        {
                            // Configuration repeats the System group's WikiPage
                            // '/Setup/System.md'. NumberSequences and NumberSequenceConfigurations
                            // point to the same WikiPage, and NameSequences points to one under
                            // the organizational-data setup. Parameters has neither TableType nor
                            // WikiPage. The blank line inside FinancialDimensionValues has no
                            // effect.
                            Name = "Parameters",
                            Path = "/parameters",
                            MenuAreas = ["System"]
                        },
                        new()
                        {
                            Name = "NumberSequences",
                            Path = "/NumberSequences",
                            MenuAreas = ["System"],
                            TableType = typeof(NumberSequence),
                            WikiPage = "/Setup/System/Number-sequences.md"
                        },
                        new()
                        {
                            Name = "NumberSequenceConfigurations",
                            Path = "/numberSequenceConfigurations",
                            MenuAreas = ["System"],
                            TableType = typeof(NumberSequenceConfiguration),
                            WikiPage = "/Setup/System/Number-sequences.md"
                        },
                        new()
                        {
                            Name = "NameSequences",
                            Path = "/nameSequences",
                            MenuAreas = ["System"],
                            TableType = typeof(NameSequence),
                            WikiPage = "/Setup/Organizational-data/Base-data/Name-sequences.md"
                        },
                        new()
                        {
                            Name = "FinancialDimensionValues",
                            Path = "/financialDimensionValues",
                            MenuAreas = ["System"],
                            TableType = typeof(FinancialDimensionValue)

                        }
                    ]
                },
                new()
                {
                    Name = "UserInterface",
                    Icon = "palette",
                    Expanded = false,
                    Children =
                    [
                        new()
                        {
                            // There are three leaves. TableType Menu refers to a table type from
                            // the imported namespaces, not to MenuItem. DashboardSetup routes to
                            // the plural '/dashboardSetups' while its Name stays singular.
                            Name = "Menus",
                            Path = "/menus",
                            MenuAreas = ["System"],
                            TableType = typeof(Menu)
                        },
                        new()
                        {
                            Name = "DashboardSetup",
                            Path = "/dashboardSetups",
                            MenuAreas = ["System"],
                            TableType = typeof(DashboardSetup)
                        },
                        new()
                        {
                            Name = "CardConfigurations",
                            Path = "/cardConfigurations",
                            MenuAreas = ["System"],
                            TableType = typeof(CardConfiguration)
                        }
                    ]
                },
                new()
                {
                    Name = "Integrations",
                    Icon = "integration_instructions",
                    Expanded = false,
                    Children =
                    [
                        new()
                        {
                            // The sync entries for Dataverse, Business Central and Microsoft Entra
                            // each map to an entity table. BusinessCentralEntity and
                            // MicrosoftEntraEntity come from the connector namespaces in the using
                            // list. ImportExport has a Path and area but no TableType. These paths
                            // are lower-case with hyphens, unlike the camel-case paths elsewhere.
                            Name = "DataverseSync",
                            Path = "/dataverse-entities",
                            MenuAreas = ["System"],
                            TableType = typeof(DataverseEntity)
                        },
                        new()
                        {
                            Name = "BusinessCentralSync",
                            Path = "/businesscentral-entities",
                            MenuAreas = ["System"],
                            TableType = typeof(BusinessCentralEntity)
                        },
                        new()
                        {
                            Name = "MicrosoftEntraSync",
                            Path = "/microsoftentra-entities",
                            MenuAreas = ["System"],
                            TableType = typeof(MicrosoftEntraEntity)
                        },
                        new()
                        {
                            Name = "ImportExport",
                            Path = "/importexportgroups",
                            MenuAreas = ["System"]
                        }
                    ]
                },
                new()
                {
                    Name = "Communication",
                    Icon = "cell_tower",
                    Expanded = false,
                    Children =
                    [
                        new()
                        {
                            // Labels is the only entry in the tree that sets IncludeInDepthSearch.
                            // It routes to '/labelgroups' with TableType LabelGroup. The trailing
                            // comma after TableType in EmailTemplates is allowed in an object
                            // initializer and sets nothing extra.
                            Name = "EmailTemplates",
                            Path = "/emailTemplates",
                            MenuAreas = ["System"],
                            TableType = typeof(EmailTemplate),
                        },
                        new()
                        {
                            Name = "Labels",
                            Path = "/labelgroups",
                            IncludeInDepthSearch = true,
                            MenuAreas = ["System"],
                            TableType = typeof(LabelGroup)
                        },
                        new()
                        {
                            Name = "FilterGroups",
                            Path = "/FilterGroups",
                            MenuAreas = ["System"],
                            TableType = typeof(FilterGroup)
                        }
                    ]
                },
                new()
                {
                    Name = "WorkflowGroup",
                    Icon = "account_tree",
                    Expanded = false,
                    Children =
                    [
                        new()
                        {
                            // WorkflowGroup wraps the single Workflows leaf, so, like Expenses, it
                            // adds nesting without adding to the Flatten output.
                            // NotificationSetups, after it, is a direct leaf of System with its
                            // own Icon and is yielded as it is.
                            Name = "Workflows",
                            Path = "/Workflows",
                            MenuAreas = ["System"],
                            TableType = typeof(Workflow)
                        }
                    ]
                },
                new()
                {
                    Name = "NotificationSetups",
                    Icon = "notifications",
                    Path = "/notificationSetups",
                    MenuAreas = ["System"],
                    TableType = typeof(NotificationSetup)
                }
            ]
        },
        new()
        {
            Name = "Authorization",
            Icon = "admin_panel_settings",
            Expanded = false,
            WikiPage = "/Authorization.md",
            Children = [
                new()
                {
                    // The entries here use area 'General', and their Path values have no leading
                    // slash, unlike the other entries in the array. The strings are stored as
                    // typed, so any code that joins or compares paths receives both forms. Users
                    // and Roles give their icons as character references, while Privileges and
                    // ClientAppUserRelations give names. None sets ShowUnauthorized.
                    Name = "Users",
                    Path = "users",
                    Icon = "&#xe939",
                    MenuAreas = ["General"],
                    TableType = typeof(User)
                },
                new()
                {
                    Name = "Roles",
                    Path = "roles",
                    Icon = "&#xe8d3",
                    MenuAreas = ["General"],
                    TableType = typeof(Role)
                },
                new()
                {
                    Name = "Privileges",
                    Path = "privileges",
                    Icon = "military_tech",
                    MenuAreas = ["General"],
                    TableType = typeof(Privilege)
                },
                new()
                {
                    Name = "ClientAppUserRelations",
                    Path = "ClientAppUserRelations",
                    Icon = "cloud_upload",
                    MenuAreas = ["General"],
                    TableType = typeof(ClientAppUserRelation)
                }
            ]
        },
        new()
        {
            Name = "SignIn",
            Path = "/Logon",
            Icon = "login",
            ShowUnauthorized = true
        }
    ];

    /// <summary>
    /// Returns the leaves of the given tree in depth-first order. It recurses into every item whose
    /// Children is non-null and yields an item itself, wrapped as a one-element collection, only
    /// when Children is null, so group nodes never appear. For example, [Home, Recruitment] yields
    /// Home, then Applicants, RecruitmentProjects and ApplicantApplications. An item whose Children
    /// is an empty array yields nothing and vanishes. The result is lazy, so the walk runs again on
    /// each enumeration. A null argument makes SelectMany throw ArgumentNullException.
    /// </summary>
    public static IEnumerable<MenuItem> Flatten(IEnumerable<MenuItem> e) => e
        .SelectMany(c => c.Children == null ? [c] : Flatten(c.Children));
}
