/*
 * Workflow categories valued 0 to 3, each carrying a Display Description; HRRequest is the default
 * 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Enums;

public enum WorkflowType
{
    [Display(Description = "HR Request")]
    HRRequest,

    [Display(Description = "Performance")]
    Performance,

    [Display(Description = "Document Management")]
    DocumentManagement,

    [Display(Description = "Recruitment")]
    Recruitment
}
