/*
 * Pairs a recruitment project with the Guid of a workflow, for a creation request.
 */
using Hrm.Shared.Recruitment.Tables;
using System;

namespace Hrm.Shared.Recruitment.Models;

public record RecruitmentProjectCreation
{
    public RecruitmentProject? RecruitmentProject { get; set; }
    public Guid WorkflowId { get; set; }
}
