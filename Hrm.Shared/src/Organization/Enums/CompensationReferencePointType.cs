/*
 * Names what a compensation reference point is measured against (none, grade, band or step), each
 * with a DataverseEnum number and Display text.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Enums;

public enum CompensationReferencePointType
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
