#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.App.Enums;

/// <summary>
/// Create Read Update Delete
/// </summary>
public enum PrivilegeCrud
{
    /// <summary>
    /// NotSet is zero, so an unassigned value means no privilege was chosen.
    /// </summary>
    NotSet,
    Read,
    Create,
    Update,
    Delete,
    Deny
}
