/*
 * Tabs for a position lookup: all, all open, or worker positions. All is the default.
 */
namespace Hrm.Shared.Organization.Enums;

public enum PositionLookupTab
{
    All,
    AllOpen,
    WorkerPosition,
}
