/*
 * Regulatory job categories, each with a DataverseEnum number and Display text. The text keeps the
 * slashes and spacing the member names drop; for example, ExecutiveSeniorLevelOfficialsAndManagers
 * shows as Executive/Senior level officials and managers.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Enums;

public enum RegulatoryJobCategory
{
    /// <summary>
    /// None is value 0, so an unset category reads as None rather than a real category.
    /// </summary>
    [DataverseEnum(200000000)]
    [Display(Description = "None")]
    None,

    [DataverseEnum(200000001)]
    [Display(Description = "Executive/Senior level officials and managers")]
    ExecutiveSeniorLevelOfficialsAndManagers,

    [DataverseEnum(200000002)]
    [Display(Description = "First/Mid level officials and managers")]
    FirstMidLevelOfficialsAndManagers,

    [DataverseEnum(200000003)]
    [Display(Description = "Professionals")]
    Professionals,

    [DataverseEnum(200000004)]
    [Display(Description = "Technicians")]
    Technicians,

    [DataverseEnum(200000005)]
    [Display(Description = "Sales workers")]
    SalesWorkers,

    [DataverseEnum(200000006)]
    [Display(Description = "Administrative support workers")]
    AdministrativeSupportWorkers,

    [DataverseEnum(200000007)]
    [Display(Description = "Craft workers")]
    CraftWorkers,

    [DataverseEnum(200000008)]
    [Display(Description = "Operatives")]
    Operatives,

    [DataverseEnum(200000009)]
    [Display(Description = "Laborers/Helpers")]
    LaborersHelpers,

    /// <summary>
    /// ServiceWorkers is last, value 10 with DataverseEnum 200000010. New categories keep that
    /// pairing only if appended after it.
    /// </summary>
    [DataverseEnum(200000010)]
    [Display(Description = "Service workers")]
    ServiceWorkers,
}
