/*
 * Gives the JSON shape of one picture as the API returns it. Several members are marked ReadOnly,
 * such as the etag, id and content links, while the dimensions, parent type and content type carry
 * no such mark.
 */
using Hrm.Shared.Connectors.BusinessCentral.Interfaces;
using System.ComponentModel;
using System.Text.Json.Serialization;

namespace Hrm.Shared.Connectors.BusinessCentral.Tables;

public partial record BusinessCentralPicture
{
    public record Record : IBusinessCentralValue
    {
        [JsonPropertyName("@odata.etag")]
        [ReadOnly(true)]
        public string? ODataEtag { get; set; } = null;

        [ReadOnly(true)]
        public Guid Id { get; set; }
        public string? ParentType { get; set; } = null;
        public int Width { get; set; } = 0;
        public int Height { get; set; } = 0;
        public string? ContentType { get; set; } = null;

        /// <summary>
        /// The picture's binary content is reached through these media links rather than carried in
        /// this record.
        /// </summary>
        [JsonPropertyName("pictureContent@odata.mediaEditLink")]
        [ReadOnly(true)]
        public string? PictureContentMediaEditLink { get; set; } = null;

        [JsonPropertyName("pictureContent@odata.mediaReadLink")]
        [ReadOnly(true)]
        public string? PictureContentMediaReadLink { get; set; } = null;
    }
}
