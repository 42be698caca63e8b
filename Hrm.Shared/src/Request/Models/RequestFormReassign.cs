/*
 * Carries a reassignment of a request form: the assignment kind, the id to assign to, and an
 * optional comment of at most 490 characters.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Request.Models;

public class RequestFormReassign
{
    public Guid Id { get; set; }
    
    public RequestFromAssignmentType AssignmentType { get; set; }
    
    [Label("AssignTo")]
    public Guid AssignToId { get; set; }
    
    [MaxLength(490)]
    public string? Comment { get; set; }
}
