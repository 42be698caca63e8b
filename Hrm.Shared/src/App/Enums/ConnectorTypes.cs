namespace Hrm.Shared.App.Enums;

/// <summary>
/// One member per setting of ConnectorModel.
/// </summary>
public enum ConnectorTypes
{
    Mail,
    TextTranslation,
    OpenAI,
    BusinessCentral,
    MicrosoftEntra
}
