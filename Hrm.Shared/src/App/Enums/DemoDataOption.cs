namespace Hrm.Shared.App.Enums;

/// <summary>
/// Whether the welcome dialog loads demo data.
/// </summary>
public enum DemoDataOption
{
    NoDemoData,
    DemoData
}
