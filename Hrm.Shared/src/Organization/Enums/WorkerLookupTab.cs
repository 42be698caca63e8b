/*
 * Worker lookup tabs: everyone, the direct team, or all of the team.
 */
namespace Hrm.Shared.Organization.Enums;

public enum WorkerLookupTab
{
    All,
    DirectTeam,
    AllTeam
}
