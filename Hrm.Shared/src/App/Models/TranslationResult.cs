/*
 * Maps a JSON response whose translations array holds text and to pairs, one TextResult per entry.
 */
using System.Text.Json.Serialization;

namespace Hrm.Shared.App.Models;

public class TranslationResult
{
    [JsonPropertyName("translations")] public TextResult[] Translations { get; set; }
}

public class TextResult
{
    [JsonPropertyName("text")] public string Text { get; set; }
    [JsonPropertyName("to")] public string To { get; set; }
}
