namespace Hrm.Shared.App.Constants;

/// <summary>
/// Menu keys that need more than the EnterpriseUser tier, one public static field per key, each
/// with its AccessLevelAttribute. None is listed yet, so every menu key counts as EnterpriseUser.
/// </summary>
public static class MenuName
{
}
