/*
 * Builds the performance-management privilege set for a role. It holds named PrivilegeValue flags,
 * each tagged with an access level and a display category, and a SetDefaults routine that fills
 * those flags plus entries in the inherited MenuItems and OdataTables collections. SetDefaults
 * runs in two passes. First it writes NotSet to every menu key, table key and flag that any role
 * case later touches. Then a switch on the role name raises a chosen subset to Allow or to a Read,
 * Create, Update or Delete level. Anything a case leaves untouched keeps NotSet from the first
 * pass.
 */
using System.ComponentModel;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Privileges;
using AccessLevel  = Hrm.Shared.App.Enums.AccessLevel;
namespace Hrm.Shared.Performance.Privileges;

/// <summary>
/// The five role names passed to PrivilegeType are the same five strings that the switch in
/// SetDefaults matches. A name listed here but not handled there would get only the NotSet reset
/// from SetDefaults.
/// </summary>
[LicenseModule(LicenseModule.PerformanceManagement)]
[PrivilegeType(PrivilegeType.PerformanceSetupPrivilege, ["Employee", "Manager", "Auditor", "HumanResources", "ApplicationAdmin"])]
public class PerformanceManagementPrivilege : PrivilegeBase
{
    /// <summary>
    /// StaffUser-level flag. Among the cases in SetDefaults, only Manager and HumanResources leave
    /// it at Allow; Auditor and ApplicationAdmin explicitly keep it NotSet.
    /// </summary>
    [AccessLevel(AccessLevel.StaffUser)]
    [Category("Goals")]
    public PrivilegeValue AccessMyGoals { get; set; }
    /// <summary>
    /// Allowed for every role except Employee.
    /// </summary>
    [AccessLevel(AccessLevel.TeamUser)]
    [Category("Goals")]
    public PrivilegeValue AccessTeamGoals { get; set; }
    /// <summary>
    /// Has no AccessLevel attribute. SetDefaults allows it for Auditor, HumanResources and
    /// ApplicationAdmin only.
    /// </summary>
    [Category("Goals")]
    public PrivilegeValue AccessAllGoals { get; set; }
    /// <summary>
    /// Has no AccessLevel attribute. It is allowed for the same three roles as AccessAllGoals.
    /// </summary>
    [Category("Goals")]
    public PrivilegeValue AccessWorkerGoals { get; set; }
    
    /// <summary>
    /// Carries the TeamUser level, like the team variant below. Only HumanResources and
    /// ApplicationAdmin end with Allow.
    /// </summary>
    [AccessLevel(AccessLevel.TeamUser)]
    [Category("ProfessionalDevelopments")]
    public PrivilegeValue AccessAllProfessionalDevelopments { get; set; }
    /// <summary>
    /// Allowed for Manager, HumanResources and ApplicationAdmin. Auditor sets it back to NotSet.
    /// </summary>
    [AccessLevel(AccessLevel.TeamUser)]
    [Category("ProfessionalDevelopments")]
    public PrivilegeValue AccessTeamProfessionalDevelopments { get; set; }
    
    /// <summary>
    /// Only the Employee case allows this flag. Every other case writes NotSet or leaves the reset
    /// value.
    /// </summary>
    [AccessLevel(AccessLevel.StaffUser)]
    [Category("Feedbacks")]
    public PrivilegeValue ReceivedFeedbacks { get; set; }
    /// <summary>
    /// Same pattern as ReceivedFeedbacks: Allow for Employee only.
    /// </summary>
    [AccessLevel(AccessLevel.StaffUser)]
    [Category("Feedbacks")]
    public PrivilegeValue GivenFeedbacks { get; set; }
    /// <summary>
    /// No case in SetDefaults assigns anything but NotSet to this flag.
    /// </summary>
    [Category("Feedbacks")]
    public PrivilegeValue AllFeedbacks { get; set; }

    /// <summary>
    /// These four job-assignment flags carry neither AccessLevel nor Category. The HumanResources
    /// case is the only one that sets them to Allow, together with Delete on the three JobPreferred
    /// tables.
    /// </summary>
    public PrivilegeValue AssignBehaviorGroupToJob { get; set; }
    public PrivilegeValue AssignEducationDisciplineToJob { get; set; }
    public PrivilegeValue AssignSkillToJob { get; set; }
    public PrivilegeValue AssignCertificatesToJob { get; set; }
    
    /// <summary>
    /// Allowed for Manager and HumanResources. ApplicationAdmin does not write it, so it stays
    /// NotSet there.
    /// </summary>
    [AccessLevel(AccessLevel.TeamUser)]
    public PrivilegeValue AssignBehaviorToWorker { get; set; }
    /// <summary>
    /// Allowed for the same two roles as AssignBehaviorToWorker.
    /// </summary>
    [AccessLevel(AccessLevel.TeamUser)]
    public PrivilegeValue AssignEducationDisciplineToWorker { get; set; }
    
    /// <summary>
    /// Allowed for Manager and HumanResources. Both of these cases also give the PerformanceReviews
    /// menu and a write level on the PerformanceReview table.
    /// </summary>
    [AccessLevel(AccessLevel.TeamUser)]
    [Category("PerformanceReviews")]
    public PrivilegeValue AccessTeamPerformanceReview { get; set; }
    /// <summary>
    /// Only HumanResources ends with this flag at Allow.
    /// </summary>
    [Category("PerformanceReviews")]
    public PrivilegeValue AccessAllPerformanceReview { get; set; }
    
    /// <summary>
    /// The roleName default of "" matches no case, so a call without a role returns everything at
    /// NotSet. A C# string switch compares ordinally, so a differently cased name such as "manager"
    /// also falls through to the all-NotSet result. The reset must stay above the switch, because
    /// the cases only raise values and never clear the keys they skip.
    /// </summary>
    public override void SetDefaults(string roleName = "")
    {
        //رده‌های توسعه حرفه‌ای
        MenuItems["ProfessionalDevelopmentTypes"] = PrivilegeValue.NotSet;
        // Each block pairs a plural menu key with a singular table key. Adding an entity means
        // writing both keys here in the reset and again in every role case that should see it.
        OdataTables["ProfessionalDevelopmentType"] = PrivilegeCrud.NotSet;
        
        //طبقات هدف
        MenuItems["GoalCategories"] = PrivilegeValue.NotSet;
        OdataTables["GoalCategory"] = PrivilegeCrud.NotSet;
        
        //شیوه‌های ارزشیابی‌شوندگان
        MenuItems["ReviewTypes"] = PrivilegeValue.NotSet;
        OdataTables["ReviewType"] = PrivilegeCrud.NotSet;
        
        //بازه‌های ارزشیابی
        MenuItems["PerformanceReviewPeriods"] = PrivilegeValue.NotSet;
        OdataTables["PerformanceReviewPeriod"] = PrivilegeCrud.NotSet;
        
        // سطوح نتایج اقدام ها
        MenuItems["GoalLevels"] = PrivilegeValue.NotSet;
        OdataTables["GoalLevel"] = PrivilegeCrud.NotSet;
        
        //رده مهارت
        MenuItems["SkillTypes"] = PrivilegeValue.NotSet;
        OdataTables["SkillType"] = PrivilegeCrud.NotSet;
        
        //رده‌های گواهینامه
        MenuItems["CertificateTypes"] = PrivilegeValue.NotSet;
        OdataTables["CertificateType"] = PrivilegeCrud.NotSet;
        
        OdataTables["GoalLevel"] = PrivilegeCrud.NotSet;

        // طبقات شایستگی‌ها
        MenuItems["Behaviors"] = PrivilegeValue.NotSet;
        OdataTables["Behavior"] = PrivilegeCrud.NotSet;
        MenuItems["BehaviorGroups"] = PrivilegeValue.NotSet;
        OdataTables["BehaviorGroup"] = PrivilegeCrud.NotSet;
        // These relation tables have no menu keys of their own. They are reset next to their
        // parent entity so a role case can grant them separately.
        OdataTables["BehaviorGroupBehaviorRel"] = PrivilegeCrud.NotSet;
        OdataTables["BehaviorGroupRel"] = PrivilegeCrud.NotSet;
        OdataTables["WorkerBehaviorRel"] = PrivilegeCrud.NotSet;

        // رده های تحول شغلی
        MenuItems["CareerDevelopmentTypes"] = PrivilegeValue.NotSet;
        OdataTables["CareerDevelopmentType"] = PrivilegeCrud.NotSet;

        //زیرگروه های بالندگی
        MenuItems["TalentGroups"] = PrivilegeValue.NotSet;
        OdataTables["TalentGroup"] = PrivilegeCrud.NotSet;

        // گزاره های پرسشنامه
        MenuItems["QuestionnaireCategories"] = PrivilegeValue.NotSet;
        OdataTables["QuestionnaireCategory"] = PrivilegeCrud.NotSet;

        // نمره های گزاره های پرسشنامه
        MenuItems["QuestionnaireScoreGroups"] = PrivilegeValue.NotSet;
        OdataTables["QuestionnaireScoreGroup"] = PrivilegeCrud.NotSet;

        //دسته های جایگزینی
        MenuItems["Mobilities"] = PrivilegeValue.NotSet;
        OdataTables["Mobility"] = PrivilegeCrud.NotSet;

        // WorkerMobilityRel has no menu key. Auditor and HumanResources give it Read and
        // ApplicationAdmin gives it Delete.
        OdataTables["WorkerMobilityRel"] = PrivilegeCrud.NotSet;

        // قالب های اقدام
        MenuItems["GoalTemplates"] = PrivilegeValue.NotSet;
        OdataTables["GoalTemplate"] = PrivilegeCrud.NotSet;

        // قالب های ارزشیابی
        MenuItems["PerformanceReviewTemplates"] = PrivilegeValue.NotSet;
        OdataTables["PerformanceReviewTemplate"] = PrivilegeCrud.NotSet;

        // گروه های قالب قالب های اقدام
        MenuItems["GoalTemplateGroups"] = PrivilegeValue.NotSet;
        OdataTables["GoalTemplateGroup"] = PrivilegeCrud.NotSet;
        OdataTables["GoalTemplateGroupGoalTemplateRel"] = PrivilegeCrud.NotSet;
        
        //اقدام‌های خدمتی و رفتاری
        MenuItems["Goals"] = PrivilegeValue.NotSet;
        OdataTables["Goal"] = PrivilegeCrud.NotSet;
        
        //الگوهای نمره دهی
        MenuItems["RatingModels"] = PrivilegeValue.NotSet;
        OdataTables["RatingModel"] = PrivilegeCrud.NotSet;
        OdataTables["RatingLevel"] = PrivilegeCrud.NotSet;
        
        //مهارت ها
        MenuItems["Skills"] = PrivilegeValue.NotSet;
        OdataTables["Skill"] = PrivilegeCrud.NotSet;
        
        //رشته های تحصیلی
        MenuItems["EducationDisciplines"] = PrivilegeValue.NotSet;
        OdataTables["EducationDiscipline"] = PrivilegeCrud.NotSet;
        
        //گروه های تحصیلی
        MenuItems["EducationDisciplineCategories"] = PrivilegeValue.NotSet;
        OdataTables["EducationDisciplineCategory"] = PrivilegeCrud.NotSet;
        OdataTables["EducationDisciplineCategoryEducationDisciplineRel"] = PrivilegeCrud.NotSet;
        
        //سطوح تحصیلی
        MenuItems["EducationLevels"] = PrivilegeValue.NotSet;
        OdataTables["EducationLevel"] = PrivilegeCrud.NotSet;
        
        //مراکز آموزشی
        MenuItems["EducationInstitutions"] = PrivilegeValue.NotSet;
        OdataTables["EducationInstitution"] = PrivilegeCrud.NotSet;

        //ارزشیابی‌ها
        MenuItems["PerformanceReviews"] = PrivilegeValue.NotSet;
        OdataTables["PerformanceReview"] = PrivilegeCrud.NotSet;
        // The two review-scope flags are reset with the PerformanceReviews menu and table. The
        // Manager and HumanResources cases raise them together with those entries.
        AccessTeamPerformanceReview = PrivilegeValue.NotSet;
        AccessAllPerformanceReview = PrivilegeValue.NotSet;

        // فیدبک‌های کارکنان
        MenuItems["Feedbacks"] = PrivilegeValue.NotSet;
        OdataTables["WorkerFeedback"] = PrivilegeCrud.NotSet;
        
        // The four goal-scope flags combine per role as follows: Employee gets My only, Manager
        // gets My and Team, Auditor and ApplicationAdmin get Team, All and Worker, and
        // HumanResources gets all four.
        AccessMyGoals = PrivilegeValue.NotSet;
        AccessTeamGoals = PrivilegeValue.NotSet;
        AccessAllGoals = PrivilegeValue.NotSet;
        AccessWorkerGoals = PrivilegeValue.NotSet;

        // This menu and table pair has no other mention in the reset. A role reaches it only
        // through the Manager, HumanResources or ApplicationAdmin cases.
        MenuItems["ProfessionalDevelopments"] = PrivilegeValue.NotSet;
        OdataTables["ProfessionalDevelopment"] = PrivilegeCrud.NotSet;

        AccessAllProfessionalDevelopments = PrivilegeValue.NotSet;
        AccessTeamProfessionalDevelopments = PrivilegeValue.NotSet;


        ReceivedFeedbacks = PrivilegeValue.NotSet;
        GivenFeedbacks = PrivilegeValue.NotSet;
        AllFeedbacks = PrivilegeValue.NotSet;
        
        // These worker and job relation tables have no menu keys. Their levels differ by role:
        // Read for Auditor, Delete for HumanResources, and mixed for ApplicationAdmin.
        OdataTables["WorkerSkill"] = PrivilegeCrud.NotSet;
        OdataTables["WorkerCertificate"] = PrivilegeCrud.NotSet;
        AssignBehaviorGroupToJob = PrivilegeValue.NotSet;
        AssignEducationDisciplineToJob = PrivilegeValue.NotSet;
        AssignSkillToJob = PrivilegeValue.NotSet;
        AssignCertificatesToJob = PrivilegeValue.NotSet;
        OdataTables["JobPreferredEducationDisciplineRel"] = PrivilegeCrud.NotSet;
        OdataTables["JobPreferredCertificatesRel"] = PrivilegeCrud.NotSet;
        OdataTables["JobPreferredSkill"] = PrivilegeCrud.NotSet;
        
        AssignBehaviorToWorker = PrivilegeValue.NotSet;
        AssignEducationDisciplineToWorker = PrivilegeValue.NotSet;
        OdataTables["WorkerEducationDisciplineRel"] = PrivilegeCrud.NotSet;
        
        // Each case runs after the reset and overwrites only the keys it names. For example, with
        // "Manager", OdataTables["Goal"] is first set to NotSet in the reset and then to Update in
        // the case, while OdataTables["ReviewType"], which the Manager case never names, ends as
        // NotSet.
        switch (roleName)
        {
            case "Employee":
                // Employee gets the Goals menu, Update on Goal and Read on four goal lookup
                // tables. GoalTemplateGroupGoalTemplateRel is not written, so it stays NotSet for
                // this role.
                MenuItems["Goals"] = PrivilegeValue.Allow;
                AccessMyGoals = PrivilegeValue.Allow;
                OdataTables["Goal"] = PrivilegeCrud.Update;
                OdataTables["GoalLevel"] = PrivilegeCrud.Read;
                OdataTables["GoalCategory"] = PrivilegeCrud.Read;
                OdataTables["GoalTemplate"] = PrivilegeCrud.Read;
                OdataTables["GoalTemplateGroup"] = PrivilegeCrud.Read;
                // These two feedback flags become Allow, while MenuItems["Feedbacks"] and
                // OdataTables["WorkerFeedback"] are not written in this case and keep NotSet from
                // the reset.
                ReceivedFeedbacks = PrivilegeValue.Allow;
                GivenFeedbacks = PrivilegeValue.Allow;
                break;
            
            // Manager repeats the Employee goal block and adds AccessTeamGoals.
            case "Manager":
                MenuItems["Goals"] = PrivilegeValue.Allow;
                AccessMyGoals = PrivilegeValue.Allow;
                AccessTeamGoals = PrivilegeValue.Allow;
                OdataTables["Goal"] = PrivilegeCrud.Update;
                OdataTables["GoalLevel"] = PrivilegeCrud.Read;
                OdataTables["GoalCategory"] = PrivilegeCrud.Read;
                OdataTables["GoalTemplate"] = PrivilegeCrud.Read;
                OdataTables["GoalTemplateGroup"] = PrivilegeCrud.Read;
                
                // These writes repeat the reset value, so Manager ends with every feedback key and
                // flag at NotSet, including the two flags Employee receives.
                MenuItems["Feedbacks"] = PrivilegeValue.NotSet;
                OdataTables["WorkerFeedback"] = PrivilegeCrud.NotSet;
                ReceivedFeedbacks = PrivilegeValue.NotSet;
                GivenFeedbacks = PrivilegeValue.NotSet;
                AllFeedbacks = PrivilegeValue.NotSet;

                // Manager gets Create on PerformanceReview and Read on its period and template
                // tables. ReviewType is not written and stays NotSet, and only the team review
                // scope is allowed.
                MenuItems["PerformanceReviews"] = PrivilegeValue.Allow;
                OdataTables["PerformanceReview"] = PrivilegeCrud.Create;
                OdataTables["PerformanceReviewPeriod"] = PrivilegeCrud.Read;
                OdataTables["PerformanceReviewTemplate"] = PrivilegeCrud.Read;
                AccessTeamPerformanceReview = PrivilegeValue.Allow;

                MenuItems["ProfessionalDevelopments"] = PrivilegeValue.Allow;
                // Manager gets Delete on ProfessionalDevelopment and Read on its type table, but
                // not the ProfessionalDevelopmentTypes menu.
                OdataTables["ProfessionalDevelopment"] = PrivilegeCrud.Delete;

                // This write matches the reset, so only the team scope of professional
                // developments is open to Manager.
                AccessAllProfessionalDevelopments = PrivilegeValue.NotSet;
                AccessTeamProfessionalDevelopments = PrivilegeValue.Allow;

                OdataTables["ProfessionalDevelopmentType"] = PrivilegeCrud.Read;
                    
                // Both worker-assignment flags are allowed here, yet WorkerBehaviorRel and
                // WorkerEducationDisciplineRel are not written in this case and stay NotSet for
                // Manager.
                AssignBehaviorToWorker = PrivilegeValue.Allow;
                AssignEducationDisciplineToWorker = PrivilegeValue.Allow;
                break;
            
            
            // Auditor sets each configuration menu to Allow and each matching table to Read. No
            // table in this case gets a level above Read.
            case "Auditor":
                MenuItems["ProfessionalDevelopmentTypes"] = PrivilegeValue.Allow;
                OdataTables["ProfessionalDevelopmentType"] = PrivilegeCrud.Read;
                
                MenuItems["GoalCategories"] = PrivilegeValue.Allow;
                OdataTables["GoalCategory"] = PrivilegeCrud.Read;

                MenuItems["ReviewTypes"] = PrivilegeValue.Allow;
                OdataTables["ReviewType"] = PrivilegeCrud.Read;
                
                MenuItems["PerformanceReviewPeriods"] = PrivilegeValue.Allow;
                OdataTables["PerformanceReviewPeriod"] = PrivilegeCrud.Read;

                MenuItems["GoalLevels"] = PrivilegeValue.Allow;
                OdataTables["GoalLevel"] = PrivilegeCrud.Read;

                MenuItems["SkillTypes"] = PrivilegeValue.Allow;
                OdataTables["SkillType"] = PrivilegeCrud.Read;
                
                MenuItems["CertificateTypes"] = PrivilegeValue.Allow;
                OdataTables["CertificateType"] = PrivilegeCrud.Read;
                
                OdataTables["GoalLevel"] = PrivilegeCrud.Read;

                MenuItems["Behaviors"] = PrivilegeValue.Allow;
                OdataTables["Behavior"] = PrivilegeCrud.Read;
                
                MenuItems["BehaviorGroups"] = PrivilegeValue.Allow;
                OdataTables["BehaviorGroup"] = PrivilegeCrud.Read;
                OdataTables["BehaviorGroupBehaviorRel"] = PrivilegeCrud.Read;
                OdataTables["BehaviorGroupRel"] = PrivilegeCrud.Read;
                OdataTables["WorkerBehaviorRel"] = PrivilegeCrud.Read;

                MenuItems["CareerDevelopmentTypes"] = PrivilegeValue.Allow;
                OdataTables["CareerDevelopmentType"] = PrivilegeCrud.Read;

                MenuItems["TalentGroups"] = PrivilegeValue.Allow;
                OdataTables["TalentGroup"] = PrivilegeCrud.Read;

                MenuItems["QuestionnaireCategories"] = PrivilegeValue.Allow;
                OdataTables["QuestionnaireCategory"] = PrivilegeCrud.Read;

                MenuItems["QuestionnaireScoreGroups"] = PrivilegeValue.Allow;
                OdataTables["QuestionnaireScoreGroup"] = PrivilegeCrud.Read;

                MenuItems["Mobilities"] = PrivilegeValue.Allow;
                OdataTables["Mobility"] = PrivilegeCrud.Read;
                
                OdataTables["WorkerMobilityRel"] = PrivilegeCrud.Read;

                MenuItems["GoalTemplates"] = PrivilegeValue.Allow;
                OdataTables["GoalTemplate"] = PrivilegeCrud.Read;

                MenuItems["PerformanceReviewTemplates"] = PrivilegeValue.Allow;
                OdataTables["PerformanceReviewTemplate"] = PrivilegeCrud.Read;

                MenuItems["GoalTemplateGroups"] = PrivilegeValue.Allow;
                OdataTables["GoalTemplateGroup"] = PrivilegeCrud.Read;
                OdataTables["GoalTemplateGroupGoalTemplateRel"] = PrivilegeCrud.Read;

                // GoalLevel and GoalCategory were already set to Read earlier in this case, so the
                // repeated writes leave them unchanged.
                MenuItems["Goals"] = PrivilegeValue.Allow;
                OdataTables["Goal"] = PrivilegeCrud.Read;
                OdataTables["GoalLevel"] = PrivilegeCrud.Read;
                OdataTables["GoalCategory"] = PrivilegeCrud.Read;

                MenuItems["RatingModels"] = PrivilegeValue.Allow;
                OdataTables["RatingModel"] = PrivilegeCrud.Read;
                OdataTables["RatingLevel"] = PrivilegeCrud.Read;

                MenuItems["Skills"] = PrivilegeValue.Allow;
                OdataTables["Skill"] = PrivilegeCrud.Read;
                
                MenuItems["EducationDisciplines"] = PrivilegeValue.Allow;
                OdataTables["EducationDiscipline"] = PrivilegeCrud.Read;
                
                MenuItems["EducationDisciplineCategories"] = PrivilegeValue.Allow;
                OdataTables["EducationDisciplineCategory"] = PrivilegeCrud.Read;
                OdataTables["EducationDisciplineCategoryEducationDisciplineRel"] = PrivilegeCrud.Read;
                
                MenuItems["EducationLevels"] = PrivilegeValue.Allow;
                OdataTables["EducationLevel"] = PrivilegeCrud.Read;

                MenuItems["EducationInstitutions"] = PrivilegeValue.Allow;
                OdataTables["EducationInstitution"] = PrivilegeCrud.Read;
                
                // AccessMyGoals is set to NotSet while the team, all and worker goal scopes are
                // allowed.
                AccessMyGoals = PrivilegeValue.NotSet;
                AccessTeamGoals = PrivilegeValue.Allow;
                AccessAllGoals = PrivilegeValue.Allow;
                AccessWorkerGoals = PrivilegeValue.Allow;
                // Both professional development scopes are NotSet. The ProfessionalDevelopments
                // menu and table are not written, so Auditor has no access there.
                AccessAllProfessionalDevelopments  = PrivilegeValue.NotSet;
                AccessTeamProfessionalDevelopments = PrivilegeValue.NotSet;
                
                MenuItems["Feedbacks"] = PrivilegeValue.NotSet;
                OdataTables["WorkerFeedback"] = PrivilegeCrud.NotSet;
                ReceivedFeedbacks = PrivilegeValue.NotSet;
                GivenFeedbacks = PrivilegeValue.NotSet;
                AllFeedbacks = PrivilegeValue.NotSet;

                // Worker skill, certificate and education relations and the three JobPreferred
                // tables become Read. No Assign flag is set, so they remain NotSet.
                OdataTables["WorkerSkill"] = PrivilegeCrud.Read;
                OdataTables["WorkerCertificate"] = PrivilegeCrud.Read;
                    
                OdataTables["WorkerEducationDisciplineRel"] = PrivilegeCrud.Read;
                
                OdataTables["JobPreferredEducationDisciplineRel"] = PrivilegeCrud.Read;
                OdataTables["JobPreferredCertificatesRel"] = PrivilegeCrud.Read;
                OdataTables["JobPreferredSkill"] = PrivilegeCrud.Read;
                break;
            
            
            // HumanResources mirrors the Auditor configuration block: each menu is Allow and each
            // table is Read. The difference shows further down, where Goal, worker and job
            // relation tables, ProfessionalDevelopment and PerformanceReview get Delete.
            case "HumanResources":
                MenuItems["ProfessionalDevelopmentTypes"] = PrivilegeValue.Allow;
                OdataTables["ProfessionalDevelopmentType"] = PrivilegeCrud.Read;
                
                MenuItems["GoalCategories"] = PrivilegeValue.Allow;
                OdataTables["GoalCategory"] = PrivilegeCrud.Read;

                MenuItems["ReviewTypes"] = PrivilegeValue.Allow;
                OdataTables["ReviewType"] = PrivilegeCrud.Read;
                
                MenuItems["PerformanceReviewPeriods"] = PrivilegeValue.Allow;
                OdataTables["PerformanceReviewPeriod"] = PrivilegeCrud.Read;

                MenuItems["GoalLevels"] = PrivilegeValue.Allow;
                OdataTables["GoalLevel"] = PrivilegeCrud.Read;
                
                MenuItems["SkillTypes"] = PrivilegeValue.Allow;
                OdataTables["SkillType"] = PrivilegeCrud.Read;
                
                MenuItems["CertificateTypes"] = PrivilegeValue.Allow;
                OdataTables["CertificateType"] = PrivilegeCrud.Read;

                MenuItems["Behaviors"] = PrivilegeValue.Allow;
                OdataTables["Behavior"] = PrivilegeCrud.Read;
                
                MenuItems["BehaviorGroups"] = PrivilegeValue.Allow;
                OdataTables["BehaviorGroup"] = PrivilegeCrud.Read;
                OdataTables["BehaviorGroupBehaviorRel"] = PrivilegeCrud.Read;
                OdataTables["BehaviorGroupRel"] = PrivilegeCrud.Read;
                OdataTables["WorkerBehaviorRel"] = PrivilegeCrud.Read;

                MenuItems["CareerDevelopmentTypes"] = PrivilegeValue.Allow;
                OdataTables["CareerDevelopmentType"] = PrivilegeCrud.Read;

                MenuItems["TalentGroups"] = PrivilegeValue.Allow;
                OdataTables["TalentGroup"] = PrivilegeCrud.Read;

                MenuItems["QuestionnaireCategories"] = PrivilegeValue.Allow;
                OdataTables["QuestionnaireCategory"] = PrivilegeCrud.Read;

                MenuItems["QuestionnaireScoreGroups"] = PrivilegeValue.Allow;
                OdataTables["QuestionnaireScoreGroup"] = PrivilegeCrud.Read;

                MenuItems["Mobilities"] = PrivilegeValue.Allow;
                OdataTables["Mobility"] = PrivilegeCrud.Read;
                
                OdataTables["WorkerMobilityRel"] = PrivilegeCrud.Read;

                MenuItems["GoalTemplates"] = PrivilegeValue.Allow;
                OdataTables["GoalTemplate"] = PrivilegeCrud.Read;

                MenuItems["PerformanceReviewTemplates"] = PrivilegeValue.Allow;
                OdataTables["PerformanceReviewTemplate"] = PrivilegeCrud.Read;

                MenuItems["GoalTemplateGroups"] = PrivilegeValue.Allow;
                OdataTables["GoalTemplateGroup"] = PrivilegeCrud.Read;
                OdataTables["GoalTemplateGroupGoalTemplateRel"] = PrivilegeCrud.Read;

                MenuItems["RatingModels"] = PrivilegeValue.Allow;
                OdataTables["RatingModel"] = PrivilegeCrud.Read;
                OdataTables["RatingLevel"] = PrivilegeCrud.Read;

                MenuItems["Skills"] = PrivilegeValue.Allow;
                OdataTables["Skill"] = PrivilegeCrud.Read;
                
                MenuItems["EducationDisciplines"] = PrivilegeValue.Allow;
                OdataTables["EducationDiscipline"] = PrivilegeCrud.Read;
                
                MenuItems["EducationDisciplineCategories"] = PrivilegeValue.Allow;
                OdataTables["EducationDisciplineCategory"] = PrivilegeCrud.Read;
                OdataTables["EducationDisciplineCategoryEducationDisciplineRel"] = PrivilegeCrud.Read;
                
                MenuItems["EducationLevels"] = PrivilegeValue.Allow;
                OdataTables["EducationLevel"] = PrivilegeCrud.Read;

                MenuItems["EducationInstitutions"] = PrivilegeValue.Allow;
                OdataTables["EducationInstitution"] = PrivilegeCrud.Read;

                // Goal gets Delete while its lookup tables from earlier in this case stay at Read.
                MenuItems["Goals"] = PrivilegeValue.Allow;
                OdataTables["Goal"] = PrivilegeCrud.Delete;
                
                // HumanResources is the only case that allows all four goal scopes at once.
                AccessMyGoals = PrivilegeValue.Allow;
                AccessTeamGoals = PrivilegeValue.Allow;
                AccessAllGoals = PrivilegeValue.Allow;
                AccessWorkerGoals = PrivilegeValue.Allow;
                
                MenuItems["Feedbacks"] = PrivilegeValue.NotSet;
                OdataTables["WorkerFeedback"] = PrivilegeCrud.NotSet;
                ReceivedFeedbacks = PrivilegeValue.NotSet;
                GivenFeedbacks = PrivilegeValue.NotSet;
                AllFeedbacks = PrivilegeValue.NotSet;
                
                // Worker skills and certificates get Delete, while WorkerEducationDisciplineRel
                // further down gets only Read.
                OdataTables["WorkerSkill"] = PrivilegeCrud.Delete;
                OdataTables["WorkerCertificate"] = PrivilegeCrud.Delete;
                MenuItems["ProfessionalDevelopments"] = PrivilegeValue.Allow;
                OdataTables["ProfessionalDevelopment"] = PrivilegeCrud.Delete;
                AccessAllProfessionalDevelopments = PrivilegeValue.Allow;
                AccessTeamProfessionalDevelopments = PrivilegeValue.Allow;
                    
                OdataTables["WorkerEducationDisciplineRel"] = PrivilegeCrud.Read;
                
                // This is the only case that allows the four job-assignment flags. It pairs them
                // with Delete on the JobPreferred relation tables written just below.
                AssignBehaviorToWorker = PrivilegeValue.Allow;
                AssignEducationDisciplineToWorker = PrivilegeValue.Allow;
                AssignBehaviorGroupToJob = PrivilegeValue.Allow;
                AssignEducationDisciplineToJob = PrivilegeValue.Allow;
                AssignSkillToJob = PrivilegeValue.Allow;
                AssignCertificatesToJob = PrivilegeValue.Allow;
                OdataTables["JobPreferredEducationDisciplineRel"] = PrivilegeCrud.Delete;
                OdataTables["JobPreferredCertificatesRel"] = PrivilegeCrud.Delete;
                OdataTables["JobPreferredSkill"] = PrivilegeCrud.Delete;
                
                // This is the only case that allows AccessAllPerformanceReview. It sets both
                // review scopes together with Delete on PerformanceReview.
                MenuItems["PerformanceReviews"] = PrivilegeValue.Allow;
                OdataTables["PerformanceReview"] = PrivilegeCrud.Delete;
                AccessAllPerformanceReview = PrivilegeValue.Allow;
                AccessTeamPerformanceReview = PrivilegeValue.Allow;
                break;
            
            // ApplicationAdmin gives Delete on each configuration table that Auditor and
            // HumanResources can only read.
            case "ApplicationAdmin":
                
                MenuItems["ProfessionalDevelopmentTypes"] = PrivilegeValue.Allow;
                OdataTables["ProfessionalDevelopmentType"] = PrivilegeCrud.Delete;
                
                MenuItems["GoalCategories"] = PrivilegeValue.Allow;
                OdataTables["GoalCategory"] = PrivilegeCrud.Delete;
                
                MenuItems["ReviewTypes"] = PrivilegeValue.Allow;
                OdataTables["ReviewType"] = PrivilegeCrud.Delete;
                
                MenuItems["PerformanceReviewPeriods"] = PrivilegeValue.Allow;
                OdataTables["PerformanceReviewPeriod"] = PrivilegeCrud.Delete;

                MenuItems["GoalLevels"] = PrivilegeValue.Allow;
                OdataTables["GoalLevel"] = PrivilegeCrud.Delete;

                MenuItems["SkillTypes"] = PrivilegeValue.Allow;
                OdataTables["SkillType"] = PrivilegeCrud.Delete;
                
                MenuItems["CertificateTypes"] = PrivilegeValue.Allow;
                OdataTables["CertificateType"] = PrivilegeCrud.Delete;
                
                OdataTables["GoalLevel"] = PrivilegeCrud.Delete;

                MenuItems["Behaviors"] = PrivilegeValue.Allow;
                OdataTables["Behavior"] = PrivilegeCrud.Delete;
                
                MenuItems["BehaviorGroups"] = PrivilegeValue.Allow;
                OdataTables["BehaviorGroup"] = PrivilegeCrud.Delete;
                OdataTables["BehaviorGroupBehaviorRel"] = PrivilegeCrud.Delete;
                OdataTables["BehaviorGroupRel"] = PrivilegeCrud.Delete;
                OdataTables["WorkerBehaviorRel"] = PrivilegeCrud.Delete;

                MenuItems["CareerDevelopmentTypes"] = PrivilegeValue.Allow;
                OdataTables["CareerDevelopmentType"] = PrivilegeCrud.Delete;

                MenuItems["TalentGroups"] = PrivilegeValue.Allow;
                OdataTables["TalentGroup"] = PrivilegeCrud.Delete;

                MenuItems["QuestionnaireCategories"] = PrivilegeValue.Allow;
                OdataTables["QuestionnaireCategory"] = PrivilegeCrud.Delete;

                MenuItems["QuestionnaireScoreGroups"] = PrivilegeValue.Allow;
                OdataTables["QuestionnaireScoreGroup"] = PrivilegeCrud.Delete;

                MenuItems["Mobilities"] = PrivilegeValue.Allow;
                OdataTables["Mobility"] = PrivilegeCrud.Delete;
                
                OdataTables["WorkerMobilityRel"] = PrivilegeCrud.Delete;

                MenuItems["GoalTemplates"] = PrivilegeValue.Allow;
                OdataTables["GoalTemplate"] = PrivilegeCrud.Delete;

                MenuItems["PerformanceReviewTemplates"] = PrivilegeValue.Allow;
                OdataTables["PerformanceReviewTemplate"] = PrivilegeCrud.Delete;

                MenuItems["GoalTemplateGroups"] = PrivilegeValue.Allow;
                OdataTables["GoalTemplateGroup"] = PrivilegeCrud.Delete;
                OdataTables["GoalTemplateGroupGoalTemplateRel"] = PrivilegeCrud.Delete;

                MenuItems["Goals"] = PrivilegeValue.Allow;
                OdataTables["Goal"] = PrivilegeCrud.Delete;

                MenuItems["RatingModels"] = PrivilegeValue.Allow;
                OdataTables["RatingModel"] = PrivilegeCrud.Delete;
                OdataTables["RatingLevel"] = PrivilegeCrud.Delete;

                MenuItems["Skills"] = PrivilegeValue.Allow;
                OdataTables["Skill"] = PrivilegeCrud.Delete;
                
                MenuItems["EducationDisciplines"] = PrivilegeValue.Allow;
                OdataTables["EducationDiscipline"] = PrivilegeCrud.Delete;
                
                MenuItems["EducationDisciplineCategories"] = PrivilegeValue.Allow;
                OdataTables["EducationDisciplineCategory"] = PrivilegeCrud.Delete;
                OdataTables["EducationDisciplineCategoryEducationDisciplineRel"] = PrivilegeCrud.Delete;
                
                MenuItems["EducationLevels"] = PrivilegeValue.Allow;
                OdataTables["EducationLevel"] = PrivilegeCrud.Delete;

                MenuItems["EducationInstitutions"] = PrivilegeValue.Allow;
                OdataTables["EducationInstitution"] = PrivilegeCrud.Delete;
                
                // As with Auditor, AccessMyGoals stays NotSet while the other three goal scopes
                // are allowed.
                AccessMyGoals = PrivilegeValue.NotSet;
                AccessTeamGoals = PrivilegeValue.Allow;
                AccessAllGoals = PrivilegeValue.Allow;
                AccessWorkerGoals = PrivilegeValue.Allow;
                
                // Both professional development scopes and the Delete level match the
                // HumanResources case.
                MenuItems["ProfessionalDevelopments"] = PrivilegeValue.Allow;
                OdataTables["ProfessionalDevelopment"] = PrivilegeCrud.Delete;

                AccessAllProfessionalDevelopments = PrivilegeValue.Allow;
                AccessTeamProfessionalDevelopments = PrivilegeValue.Allow;

                // Feedback keys and flags are rewritten to NotSet, the same as the reset.
                MenuItems["Feedbacks"] = PrivilegeValue.NotSet;
                OdataTables["WorkerFeedback"] = PrivilegeCrud.NotSet;
                ReceivedFeedbacks = PrivilegeValue.NotSet;
                GivenFeedbacks = PrivilegeValue.NotSet;
                AllFeedbacks = PrivilegeValue.NotSet;

                // WorkerSkill gets Delete but WorkerCertificate is written as NotSet. The
                // PerformanceReviews entries and review flags, the Assign flags,
                // WorkerEducationDisciplineRel and the JobPreferred tables are not written in this
                // case, so they keep NotSet from the reset.
                OdataTables["WorkerSkill"] = PrivilegeCrud.Delete;
                OdataTables["WorkerCertificate"] = PrivilegeCrud.NotSet;
                break;
        }
    }
}
