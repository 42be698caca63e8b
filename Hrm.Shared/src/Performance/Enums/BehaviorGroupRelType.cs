/*
 * Link target kinds for a behavior group: Job (0) or Worker (1).
 */
namespace Hrm.Shared.Performance.Enums;

    public enum BehaviorGroupRelType
    {
        Job,
        Worker
    }
