/*
 * Holds application-wide state in one mutable record: login state and user, build and license
 * details, label and language data, theme identifiers and display or logon flags. It has no logic;
 * every property has a public setter and, apart from DefaultFormView, starts at its type's
 * default.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using static Hrm.Shared.App.Models.EnvironmentSettings;

namespace Hrm.Shared.App.Models;

/// <summary>
///     Application details to be referenced in the code.
/// </summary>
public record ApplicationModel
{
    public bool IsAuthenticated { get; set; }

    public UserObject? UserModel { get; set; }
    public string? Version { get; set; }
    public string? Release { get; set; }
    public string? Branch { get; set; }
    public string? Serial { get; set; }
    public string? SiteName { get; set; }
    public string? LicensedTo { get; set; }
    /// <summary>
    /// Not nullable, so until assigned it holds DateTimeOffset's default value rather than null.
    /// </summary>
    public DateTimeOffset LicenseExpiration { get; set; }
    public long LicenseCnt { get; set; }
    public bool LicenseValid { get; set; }
    /// <summary>
    /// Record value equality compares these dictionaries and the array below by reference, not by
    /// their contents.
    /// </summary>
    public Dictionary<string, string>? Labels { get; set; }

    /// <summary>
    ///     Id of the primary language label file to use
    /// </summary>
    [Label("LabelFile")]
    public string? LanguageId { get; set; }

    public string? ThemeId { get; set; }
    public string? TeamsThemeId { get; set; }

    public bool IsDemo { get; set; }

    public bool IsSandbox { get; set; }

    public bool AutoLogon { get; set; }

    public bool EnableLogon { get; set; }

    public bool ShowEnvironmentName { get; set; }
    public Variant DefaultFormView { get; set; } = Variant.Text;


    public string? EnvironmentName { get; set; }
    public Dictionary<string, string>? Languages { get; set; }
    public string? LatestVersion { get; set; }
    public LabelDirection LabelDirection { get; set; }
    public bool EnableLoadData { get; set; }
    public string[]? IntegrationEntities { get; set; }
    public Dictionary<string, string[]>? NumberSequenceConfigurationList { get; set; }
    public int ParameterVersion { get; set; }
}
