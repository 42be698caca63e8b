namespace Hrm.Shared.App.Utils;

public static class FileContentTypes
{
    /// <summary>
    /// The file extension, without its dot, of a content type: the part after its slash, so
    /// text/csv gives csv. Parameters such as "; charset=utf-8" are ignored.
    /// </summary>
    public static string GetFileExtensionFromContentType(string contentType)
    {
        string mediaType = contentType.Split(';')[0].Trim();
        return mediaType[(mediaType.IndexOf('/') + 1)..];
    }
}
