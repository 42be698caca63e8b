using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.Organization.Enums;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// Represents a contact detail.
/// </summary>
public record ContactDetail
{
    /// <summary>
    /// Gets or sets the contact identifier.
    /// </summary>
    public Guid ContactId { get; set; }

    /// <summary>
    /// Gets or sets the contact details.
    /// </summary>
    [Required, MaxLength(255)]
    public required string Value { get; set; }

    /// <summary>
    /// Gets or sets the description of the contact.
    /// </summary>
    [MaxLength(60)]
    public string? Description { get; set; }

    /// <summary>
    /// Gets or sets the type of the contact.
    /// </summary>
    public WorkerContactType Type { get; set; }

    /// <summary>
    /// Gets or sets whether the contact is primary.
    /// </summary>
    [Label("Primary")]
    public bool IsPrimary { get; set; }

    /// <summary>
    /// Gets or sets the telephone extension.
    /// </summary>
    [MaxLength(10)]
    [Label("Extension")]
    public string? LocatorExtension { get; set; }
}
