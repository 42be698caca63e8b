using Hrm.Shared.App.Enums;

namespace Hrm.Shared.App.Attributes;

/// <summary>
/// The lowest user tier that a right needs. Also read from the public static fields of MenuName.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public class AccessLevelAttribute(AccessLevel accessLevel) : Attribute
{
    public AccessLevel AccessLevel { get; set; } = accessLevel;
}
