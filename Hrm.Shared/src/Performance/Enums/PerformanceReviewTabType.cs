/*
 * Performance review tabs, fourteen members with implicit values 0 to 13. Each multi-word member
 * carries a Display description with spaced text, such as WorkflowHistory (13), and no single-word
 * member has one.
 */
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Performance.Enums;

public enum PerformanceReviewTabType
{
    General,
    Behaviors,
    Goals,
    [Display(Description = "Professional development")]
    ProfessionalDevelopment,
    [Display(Description = "Career development types")]
    CareerDevelopmentTypes,
    [Display(Description = "Review types")]
    ReviewTypes,
    Mobility,
    [Display(Description = "Operational portfolio")]
    OperationalPortfolio,
    [Display(Description = "Sign off")]
    SignOff,
    Attachment,
    Probation,
    Skills,
    [Display(Description = "All tasks")]
    AllTasks,
    [Display(Description = "Workflow history")]
    WorkflowHistory
}
