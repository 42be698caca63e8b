/*
 * Recipient categories, from Department at 0 through PositionGroup at 5.
 */
namespace Hrm.Shared.App.Enums;

public enum RecipientType
{
    Department,
    Role,
    Manager,
    Worker,
    Position,
    PositionGroup
}
