/*
 * Describes one language as a JSON object with name, nativeName and dir keys; the constructor sets
 * all three values.
 */
using Hrm.Shared.App.Enums;
using System.Text.Json.Serialization;

namespace Hrm.Shared.App.Models;

public class Translation
{
    public Translation(string name, string nativeName, LabelDirection direction)
    {
        Name = name;
        NativeName = nativeName;
        Direction = direction;
    }

    [JsonPropertyName("name")] public string Name { get; set; }
    [JsonPropertyName("nativeName")] public string NativeName { get; set; }
    /// <summary>
    /// Serialized under the short key dir rather than the property name.
    /// </summary>
    [JsonPropertyName("dir")] public LabelDirection Direction { get; set; }
}
