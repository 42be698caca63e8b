/*
 * Request template kinds from None (0) to AmendPositionDetails (5), each with a Display
 * description giving spaced, sentence-case text.
 */
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Request.Enums;

public enum TemplateType
{
    [Display(Description = "None")] None,
    [Display(Description = "New hire")] NewHire,
    [Display(Description = "New position")] NewPosition,
    [Display(Description = "Transfer")] Transfer,
    [Display(Description = "Termination")] Termination,
    [Display(Description = "Amend position details")] AmendPositionDetails
}
