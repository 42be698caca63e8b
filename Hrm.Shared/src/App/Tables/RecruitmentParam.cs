/*
 * Recruitment settings kept in Parameter's RecruitmentParams JSON column, with nested project
 * defaults held as an owned type.
 */
using System;
using Hrm.Shared.App.Attributes;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;
public class RecruitmentParam
{
    /// <summary>
    /// This has no initializer, so it stays null until it is set.
    /// </summary>
    public RecruitmentProjectParam RecruitmentProjectParams { get; set; }
}

[Owned]
public class RecruitmentProjectParam
{
    [Label("Recruiter")]
    public Guid? RecruiterId { get; set; }
    [Label("HiringManager")]
    public Guid? HiringManagerId { get; set; }
    [Label("AlternativeContact")]
    public Guid? AlternativeContactId { get; set; }
    [Label("Workflow")]
    public Guid? WorkflowId { get; set; }
    public int NumberOfOpenings { get; set; }
}
