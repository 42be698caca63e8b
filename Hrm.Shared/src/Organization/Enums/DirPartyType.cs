/*
 * Lists the kinds of directory party: any, person, organization, legal entities, team and
 * operating unit. Each has a DataverseEnum number and Display text.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Enums;

public enum DirPartyType
{
    /// <summary>
    /// Any is value 0, so an unset DirPartyType field reads as Any.
    /// </summary>
    [DataverseEnum(200000000)]
    [Display(Description = "Any")]
    Any,
    [DataverseEnum(200000001)]
    [Display(Description = "Person")]
    Person,
    [DataverseEnum(200000002)]
    [Display(Description = "Organization")]
    Organization,
    [DataverseEnum(200000003)]
    [Display(Description = "Legal entities")]
    LegalEntities,
    [DataverseEnum(200000004)]
    [Display(Description = "Team")]
    Team,
    [DataverseEnum(200000005)]
    [Display(Description = "Operating unit")]
    OperatingUnit,
}
