namespace Hrm.Shared.App.Enums;

/// <summary>
/// User tiers, ranked: a lower value reaches further. EnterpriseUser is zero.
/// </summary>
public enum AccessLevel
{
    EnterpriseUser,
    TeamUser,
    StaffUser
}
