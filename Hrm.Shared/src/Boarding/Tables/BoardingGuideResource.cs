/*
 * Holds one boarding guide resource record: file and blob names, display name, URL, location,
 * resource type, an optional worker id, and the creator's name and creation date, with MaxLength
 * limits on each text field.
 */
using Hrm.Shared.Boarding.Enums;
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Boarding.Tables;

public record BoardingGuideResource
{
    public Guid ResourceId { get; set; }

    [MaxLength(100)]
    [Label("File")]
    public string FileName { get; set; } = default!;

    [MaxLength(100)]
    public string BlobName { get; set; } = default!;

    [MaxLength(100)]
    public string Name { get; set; } = default!;

    [MaxLength(2000)]
    [Label("URL")]
    public string URLAddress { get; set; } = default!;

    [MaxLength(100)]
    public string Location { get; set; } = default!;

    public GuideResourceType ResourceType { get; set; }
    
    public Guid? WorkerId { get; set; }

    [MaxLength(160)]
    public string CreatedByName { get; set; } = default!;

    /// <summary>
    /// DateTimeOffset is a struct, so this stays DateTimeOffset.MinValue until it is assigned.
    /// </summary>
    public DateTimeOffset CreatedDate { get; set; } = default!;
}
