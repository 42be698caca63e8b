/*
 * Selects miles or kilometers. There are no DataverseEnum tags, so the values are just 0 and 1.
 */
namespace Hrm.Shared.Organization.Enums;

public enum DistanceUnit
{
    Miles,
    Kilometers,
}
