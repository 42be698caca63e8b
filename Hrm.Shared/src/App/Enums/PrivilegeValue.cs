/*
 * Privilege decision; NotSet is 0, so an unassigned value reads as NotSet.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.App.Enums;

public enum PrivilegeValue
{
    NotSet,
    Allow,
    Deny
}
