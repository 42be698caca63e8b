/*
 * How often a batch runs; Onetime, being zero, is the default.
 */
namespace Hrm.Shared.App.Enums;

public enum BatchScheduleFrequencies
{
    Onetime,
    Daily,
    Weekly
}
