/*
 * Holds the general settings kept in Parameter's GeneralParams JSON column: a site logo URI, three
 * optional connector ids and one on/off flag per license module. Every module flag defaults to
 * true, so a newly created Parameter has all modules enabled until a flag is cleared.
 * LicenseEnabled turns the flags into a lookup keyed by LicenseModule.
 */
using System;
using System.Collections.Generic;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;

namespace Hrm.Shared.App.Tables;

public class GeneralParam
{
    public string SiteLogoBlobUri { get; set; }

    public Guid? MailConnector { get; set; }
    public Guid? TextTranslationConnector { get; set; }
    public Guid? OpenAIConnector { get; set; }

    /// <summary>
    /// Each module flag carries a "LicenseModule-" prefixed label key and starts as true.
    /// </summary>
    [Label("LicenseModule-Boarding")]
    public bool EnabledBoarding { get; set; } = true;
    [Label("LicenseModule-DocumentManagement")]
    public bool EnabledDocumentManagement { get; set; } = true;
    [Label("LicenseModule-MeritIncrease")]
    public bool EnabledMeritIncrease { get; set; } = true;
    [Label("LicenseModule-PayrollInterface")]
    public bool EnabledPayrollInterface { get; set; } = true;
    [Label("LicenseModule-PerformanceManagement")]
    public bool EnabledPerformanceManagement { get; set; } = true;
    [Label("LicenseModule-Recruitment")]
    public bool EnabledRecruitment { get; set; } = true;
    [Label("LicenseModule-RequestForms")]
    public bool EnabledRequestForms { get; set; } = true;
    [Label("LicenseModule-SuccessionPlanning")]
    public bool EnabledSuccessionPlanning { get; set; } = true;
    [Label("LicenseModule-TimeAttendance")]
    public bool EnabledTimeAttendance { get; set; } = true;
    /// <summary>
    /// Builds a new dictionary on each call. A new LicenseModule value needs both a flag property
    /// and an entry here. Without the entry, indexing the result by that module throws
    /// KeyNotFoundException.
    /// </summary>
    public virtual Dictionary<LicenseModule, bool> LicenseEnabled()
    {
        return new Dictionary<LicenseModule, bool>()
        {
            { LicenseModule.Boarding, EnabledBoarding },
            { LicenseModule.DocumentManagement, EnabledDocumentManagement },
            { LicenseModule.MeritIncrease, EnabledMeritIncrease },
            { LicenseModule.PayrollInterface, EnabledPayrollInterface },
            { LicenseModule.PerformanceManagement, EnabledPerformanceManagement },
            { LicenseModule.Recruitment, EnabledRecruitment },
            { LicenseModule.RequestForms, EnabledRequestForms },
            { LicenseModule.SuccessionPlanning, EnabledSuccessionPlanning },
            { LicenseModule.TimeAttendance, EnabledTimeAttendance }
        };
    }

}
