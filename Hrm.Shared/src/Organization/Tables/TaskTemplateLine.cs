/*
 * These plain records describe a template line, the template-wide settings and a line's reference
 * details, and none of them declares a key. Each line names the giver and the assignee three ways:
 * an optional worker id, a user name and a personnel number.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Enums;
using Microsoft.EntityFrameworkCore;


namespace Hrm.Shared.Organization.Tables;

public partial record TaskTemplateLine
{
    public Guid? GivenByWorkerId { get; set; }
    
    [Label("GivenBy")]
    [MaxLength(256)]
    public string? GivenByUserName { get; set; }
    
    [Label("GivenBy_PersonnelNumber")]
    [MaxLength(25)]
    public string? GivenByPersonnelNumber { get; set; }

    public Guid? AssignToWorkerId { get; set; }
    
    [Label("AssignTo")]
    [MaxLength(256)]
    public string? AssignToUserName { get; set; }
    
    [Label("AssignTo_PersonnelNumber")]
    [MaxLength(25)]
    public string? AssignToPersonnelNumber { get; set; }
    
    
    /// <summary>
    /// The required modifier forces object initializers to set Name, and the Required attribute
    /// also rejects empty values during validation.
    /// </summary>
    [MaxLength(60)]
    [Required(ErrorMessage = "Validation_Required")]
    public required string Name { get; set; }

    [MaxLength(256)]
    public string? Description { get; set; }

    /// <summary>
    /// DueDate is a count rather than a date, read in the unit given by DueDateType, unlike the
    /// absolute DateTimeOffset on TaskRecord.
    /// </summary>
    public int DueDate { get; set; }

    public TaskCalanderUnit DueDateType { get; set; }

    public TaskAssignmentType AssignmentType { get; set; }
    
    public TaskTemplateDetail? TaskDetails { get; set; }
}

public partial record TaskTemplateSetting
{
    /// <summary>
    /// Each integer here is a count in the unit held by the property that follows it.
    /// </summary>
    public int CancelTaskAfterDay { get; set; }
    
    public TaskCalanderUnit CancelTaskAfterDayType { get; set; }
    
    public int FollowupAfterDay { get; set; }
    
    public TaskCalanderUnit FollowupAfterDayType { get; set; }
}

public record TaskTemplateDetail
{
    [MaxLength(500)]
    [Url(ErrorMessage = "Validation_Url")]
    public string? ReferenceURL { get; set; }

    [MaxLength(1000)]
    public string? Notes { get; set; }
}
