/*
 * Measurement kinds with implicit values 0 to 4; only RatingModel carries a Display description.
 */
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Performance.Enums;

public enum MeasurementType
{
    Amount,
    Date,
    Percentage,
    Quantity,
    [Display(Description = "Rating model")]
    RatingModel
}
