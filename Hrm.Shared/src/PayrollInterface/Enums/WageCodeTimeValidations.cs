/*
 * Ways a wage code's time validity is judged, each with a Display description for showing it.
 */
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.PayrollInterface.Enums;

    public enum WageCodeTimeValidations
    {
        [Display(Description = "Valid in period")] ValidInPeriod,
        [Display(Description = "Valid on one date")] ValidOnOneDate,
        [Display(Description = "Always valid")] AlwaysValid
    }
