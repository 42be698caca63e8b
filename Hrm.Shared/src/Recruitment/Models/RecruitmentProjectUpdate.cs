/*
 * Carries a recruitment project with a step Guid and an optional comment, for an update request.
 */
using Hrm.Shared.Recruitment.Tables;
using System;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Recruitment.Models;

public record RecruitmentProjectUpdate
{
    public Guid StepId { get; set; }
    /// <summary>
    /// MaxLength(500) applies only where data-annotation validation runs, and a null Comment passes
    /// it.
    /// </summary>
    [MaxLength(500)]
    public string? Comment { get; set; }
    public RecruitmentProject? RecruitmentProject { get; set; }
}
