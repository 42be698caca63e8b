/*
 * Principal kinds App, User and Group, valued 0 to 2.
 */
namespace Hrm.Shared.App.Models
{
    public enum PrincipalType
    {
        App,
        User,
        Group
    }
}
