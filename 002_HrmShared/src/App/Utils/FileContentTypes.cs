namespace Hrm.Shared.App.Utils;

public static class FileContentTypes
{
    private static readonly Dictionary<string, string> Extensions = new(StringComparer.OrdinalIgnoreCase)
    {
        ["text/csv"] = "csv",
        ["application/json"] = "json",
        ["application/xml"] = "xml",
        ["text/xml"] = "xml",
        ["application/vnd.openxmlformats-officedocument.spreadsheetml.sheet"] = "xlsx"
    };

    /// <summary>
    /// The file extension, without its dot, of a content type such as text/csv. Parameters such as
    /// "; charset=utf-8" are ignored, and an unknown type gives the part after its slash.
    /// </summary>
    public static string GetFileExtensionFromContentType(string contentType)
    {
        string mediaType = contentType.Split(';')[0].Trim();
        return Extensions.TryGetValue(mediaType, out string? extension) ? extension : mediaType[(mediaType.IndexOf('/') + 1)..];
    }
}
