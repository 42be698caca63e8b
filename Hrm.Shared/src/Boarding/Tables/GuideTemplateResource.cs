/*
 * Describes one template resource as a file, blob, URL or location, tagged with a
 * GuideResourceType and the uploader's name and time.
 */
using System.ComponentModel.DataAnnotations;

using Hrm.Shared.App.Attributes;
using Hrm.Shared.Boarding.Enums;

namespace Hrm.Shared.Boarding.Tables;

public record GuideTemplateResource
{
    public Guid                          ResourceId            { get; set; }
    [MaxLength(100)][Label("File")] public string?           FileName              { get; set; }
    [MaxLength(100)]                          public string?           BlobName              { get; set; }
    [MaxLength(100)]                             public string?           Name                  { get; set; }
    [MaxLength(2000)][Label("URL")] public string?           URLAddress            { get; set; }
    [MaxLength(100)]                             public string?           Location              { get; set; }
    /// <summary>
    /// Nothing here ties ResourceType to which of the nullable fields are filled, so any
    /// combination can be stored.
    /// </summary>
    public GuideResourceType             ResourceType          { get; set; }
    public Guid?                         WorkerId              { get; set; }
    /// <summary>
    /// The only non-nullable string; null! just suppresses compiler warnings.
    /// </summary>
    [MaxLength(160)][Label("UploadedBy")] public string CreatedByName { get; set; } = null!;
    public DateTimeOffset CreatedDate { get; set; }
}
