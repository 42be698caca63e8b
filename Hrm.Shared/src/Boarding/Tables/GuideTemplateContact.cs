/*
 * Links a worker identifier to an optional note, capped at 256 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Boarding.Tables;

public record GuideTemplateContact
{
    public Guid   WorkerId { get; set; }
    [MaxLength(256)] public string? Note { get; set; }
}
