/*
 * Recruitment project states. The first four carry DataverseEnum numbers; PreBudget, with implicit
 * value 4, has none.
 */
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Recruitment.Enums;

public enum RecruitmentProjectStatus
{
    [DataverseEnum(200000000)]
    Scheduled,
    [DataverseEnum(200000001)]
    Started,
    [DataverseEnum(200000002)]
    Finished,
    [DataverseEnum(200000003)]
    Canceled,
    PreBudget
}
