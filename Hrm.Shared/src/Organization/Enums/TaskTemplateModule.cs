/*
 * Modules a task template belongs to, with Display text and implicit values 0 to 4 from
 * declaration order. Boarding is the default.
 */
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Enums;

public enum TaskTemplateModule
{
    [Display(Description = "Boarding")]
    Boarding,

    [Display(Description = "Document Management")]
    DocumentManagement,

    [Display(Description = "HR Request")]    
    HRRequest,

    [Display(Description = "Performance")]
    Performance,

    [Display(Description = "Sickness")]
    Sickness,
}
