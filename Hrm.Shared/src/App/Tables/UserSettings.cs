/*
 * Plain settings objects: one holds theme, OTP email, label-language and menu defaults; the other
 * holds a legal entity id with its name.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Tables;

public class UserSettings
{
    [Label("ThemeSetting")]
    public AppTheme Theme { get; set; }

    /// <summary>
    /// Shares the ThemeSetting label key with Theme.
    /// </summary>
    [Label("ThemeSetting")]
    public AppTheme TeamsTheme { get; set; }
    
    [MaxLength(255)]
    public string? UserOtpEmail { get; set; }

    /// <summary>
    /// Unset instances start at "en-US" here and "All" for the menu area.
    /// </summary>
    [Label("DefaultLabel")]
    public string LabelLanguageId { get; set; } = "en-US";
    
    [Label("DefaultMenu")]
    public string DefaultMenuArea { get; set; } = "All";

}

public class UserLegalEntitySettings
{
    /// <summary>
    /// Plain id, with no foreign key declared.
    /// </summary>
    public Guid LegalEntityId { get; set; }

    [Label("LegalEntity")]
    public string? LegalEntityName { get; set; }
}
