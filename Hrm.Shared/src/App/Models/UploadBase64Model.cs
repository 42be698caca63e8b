using System.Text.Json.Serialization;

namespace Hrm.Shared.App.Models;

/// <summary>
///     use to represent file to upload in base64 string
/// </summary>
public class UploadBase64Model
{
    /// <summary>
    ///     filename with extension like t.png
    /// </summary>
    public string FileName { get; set; }

    /// <summary>
    /// File bytes as base64 text. This may be null, so check it before decoding.
    /// </summary>
    public string? Base64 { get; set; }

    public string? ContentType { get; set; } //optional
}
