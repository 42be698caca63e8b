/*
 * Carries an edit of a request form at one step, with an optional comment and lists of sub-group
 * and field values; as a record, equality compares the lists by reference, not by contents.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Request.Models;

public record RequestFormUpdate
{
    public Guid Id { get; set; }
    
    public Guid StepId { get; set; }
    
    [MaxLength(500)]
    public string? Comment { get; set; }
    
    [JsonColumnIndex("SubGroupId")]
    public List<RequestFormFieldSubGroup>? SubGroups { get; set; }
    
    [JsonColumnIndex("FieldId")]
    public List<RequestFormFieldValue>? Fields { get; set; }
}
