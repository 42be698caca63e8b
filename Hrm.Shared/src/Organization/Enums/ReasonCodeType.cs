/*
 * Areas a reason code applies to, each tagged with a DataverseEnum number. With no None member,
 * Worker is the default value 0.
 */
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Organization.Enums;

public enum ReasonCodeType
{
    [DataverseEnum(200000000)]
    Worker,
    [DataverseEnum(200000001)]
    SkillMapping,
    [DataverseEnum(200000002)]
    Application,
    [DataverseEnum(200000003)]
    PersonnelAction,
    [DataverseEnum(200000004)]
    Payroll,
    [DataverseEnum(200000005)]
    Absence,
    [DataverseEnum(200000006)]
    Compensation
}
