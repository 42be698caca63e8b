using Hrm.Shared.App.Enums;

namespace Hrm.Shared.App.Attributes;

/// <summary>
/// The PrivilegeType that a privilege class serves, and the role names its SetDefaults knows.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class PrivilegeTypeAttribute(PrivilegeType privilegeType, params string[] roleNames) : Attribute
{
    public PrivilegeType PrivilegeType { get; set; } = privilegeType;
    public string[] RoleNames { get; set; } = roleNames;
}
