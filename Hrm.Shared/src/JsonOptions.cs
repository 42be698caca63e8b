/*
 * Provides a single shared JsonSerializerOptions instance for JSON reading and writing.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Hrm.Shared;

public static class JsonOptions
{
    /// <summary>
    /// Web defaults give camelCase names; enums travel as their names, and reference cycles are
    /// skipped rather than throwing.
    /// </summary>
    public static readonly JsonSerializerOptions DefaultSerializerOptions = new(JsonSerializerDefaults.Web)
    {
        MaxDepth = 256,
        ReferenceHandler = ReferenceHandler.IgnoreCycles,
        PropertyNameCaseInsensitive = true,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        Converters =
        {
            new JsonStringEnumConverter()
        }
    };
}
