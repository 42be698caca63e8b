/*
 * Carries the input for creating a request form: a title, an optional request number, the group
 * and type it belongs to, and optional worker, legal entity and applicant application links.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Request.Models;

public class RequestFormCreation
{
    public Guid Id { get; set; }
    
    [MaxLength(60)] public string? RequestNumber { get; set; }
    
    [Required]
    [MaxLength(256)]
    public string? RequestTitle { get; set; }

    public Guid RequestGroupId { get; set; }

    public Guid RequestTypeId { get; set; }

    public bool DefineWorker { get; set; }

    public Guid? WorkerId { get; set; }

    public string? ShortGuidance { get; set; }
    
    public Guid? LegalEntityId { get; set; }

    public Guid? ApplicantApplicationId { get; set; }
}
