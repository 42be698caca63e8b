namespace Hrm.Shared.App.Utils;

public static class FileContentTypes
{
    /// <summary>
    /// The file extension, without its dot, of a content type: the part after its slash, so
    /// text/csv gives csv.
    /// </summary>
    public static string GetFileExtensionFromContentType(string contentType)
    {
        return contentType[(contentType.IndexOf('/') + 1)..];
    }
}
