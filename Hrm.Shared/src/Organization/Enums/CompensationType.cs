/*
 * Lists compensation structures: none, grade, band or step. Members and DataverseEnum numbers
 * mirror CompensationReferencePointType, yet the two are distinct types and need explicit
 * conversion between them.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Enums;

public enum CompensationType
{
    [DataverseEnum(200000000)]
    [Display(Description = "None")]
    None,

    [DataverseEnum(200000001)]
    [Display(Description = "Grade")]
    Grade,

    [DataverseEnum(200000002)]
    [Display(Description = "Band")]
    Band,

    [DataverseEnum(200000003)]
    [Display(Description = "Step")]
    Step,
}
