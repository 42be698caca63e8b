/*
 * Start date that a retention period is measured from, each member with a Display Description.
 */
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Document.Enums;

public enum RetentionMeasureFrom
{
    [Display(Description = "Retirement date")]
    RetirementDate,

    [Display(Description = "Hire date")]
    HireDate,

    [Display(Description = "Upload date")]
    UploadDate
}
