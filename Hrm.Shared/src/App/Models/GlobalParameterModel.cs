/*
 * Holds one set of global parameters: optional Guid references to name-sequence, hierarchy and
 * connector records, display defaults whose types are shared with EnvironmentSettings, a
 * years-of-service setting, licensed modules and on/off flags for each module. The constructor
 * turns every module flag on and starts LicensedModules as an empty list, so a fresh instance has
 * all modules enabled and no null list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;

namespace Hrm.Shared.App.Models;

public record GlobalParameterModel
{
    /// <summary>
    /// The language and form-variant defaults match those in the EnvironmentSettings constructor,
    /// so both models start as en-US with the Text variant.
    /// </summary>
    public GlobalParameterModel()
    {
        DefaultLanguageId = "en-US";
        DefaultFormView = EnvironmentSettings.Variant.Text;
        LicensedModules = new List<LicenseModule>();
        EnabledBoarding = true;
        EnabledDocumentManagement = true;
        EnabledMeritIncrease = true;
        EnabledPayrollInterface = true;
        EnabledPerformanceManagement = true;
        EnabledRecruitment = true;
        EnabledRequestForms = true;
        EnabledSuccessionPlanning = true;
        EnabledTimeAttendance = true;
    }
    
    public Guid Id { get; set; }

    /// <summary>
    /// The nullable Guid references here and below stay null until a record is chosen, because
    /// Guid? defaults to null.
    /// </summary>
    [Label("DisplayAs")]
    public Guid? DefaultNameSequenceId { get; set; }

    [Label("AlternativeHierarchy")]
    public Guid? AlternativeHierarchyId { get; set; }

    [Label("Site logo")]
    public string? SiteLogoBlobUri { get; set; }

    [Label("MailSettings")]
    public Guid? MailConnector { get; set; } 
    
    [Label("TextTranslationSetting")]
    public Guid? TextTranslationConnector { get; set; }

    [Label("OpenAISetting")]
    public Guid? OpenAIConnector { get; set; }

    [Label("DefaultLabel")]
    public string DefaultLanguageId { get; set; }
    
    [Label("DefaultTheme")]
    public AppTheme DefaultThemeId { get; set; }

    [Label("DefaultThemeTeamsClient")]
    public AppTheme DefaultTeamsThemeId { get; set; }
    
    [Label("DefaultFormVariant")]
    public EnvironmentSettings.Variant DefaultFormView { get; set; }
    
    public YearsOfServiceType YearsOfService { get; set; }
    /// <summary>
    /// The list is non-null after construction, but its public setter still accepts null.
    /// </summary>
    public List<LicenseModule> LicensedModules { get; set; }
    
    [Label("LicenseModule-Boarding")]
    public bool EnabledBoarding { get; set; }
    
    [Label("LicenseModule-DocumentManagement")]
    public bool EnabledDocumentManagement { get; set; }
    
    [Label("LicenseModule-MeritIncrease")]
    public bool EnabledMeritIncrease { get; set; }
    
    [Label("LicenseModule-PayrollInterface")]
    public bool EnabledPayrollInterface { get; set; }
    
    [Label("LicenseModule-PerformanceManagement")]
    public bool EnabledPerformanceManagement { get; set; }
    
    [Label("LicenseModule-Recruitment")]
    public bool EnabledRecruitment { get; set; }
    
    [Label("LicenseModule-RequestForms")]
    public bool EnabledRequestForms { get; set; }
    
    [Label("LicenseModule-SuccessionPlanning")]
    public bool EnabledSuccessionPlanning { get; set; }
    
    [Label("LicenseModule-TimeAttendance")]
    public bool EnabledTimeAttendance { get; set; }
}
