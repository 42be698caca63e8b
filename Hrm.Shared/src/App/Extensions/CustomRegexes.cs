using System.Text.RegularExpressions;

namespace Hrm.Shared.App.Extensions;

public partial class CustomRegexes
{
    [GeneratedRegex(@"\s+")]
    public static partial Regex ReplaceWhiteSpace();
    
    /// <summary>
    /// Converts a format string (e.g. "####-####-") to a regex pattern
    /// Each '*' and '#' is replaced with \w (a single word character)
    /// </summary>
    public static string FormatToRegexPattern(string format)
    {
        // Escape special characters but preserve * as wildcard
        // Replace * with a word character matcher
        var pattern = Regex.Escape(format)
            .Replace(@"\*", @"\w") // Any word character (letters, numbers, underscore)
            .Replace(@"\#", @"\w"); // Any word character
        
        // Anchor the pattern to ensure full string match
        return $"^{pattern}$";
    }
    
    /// <summary>
    /// Matches every character that is not an ASCII letter or digit.
    /// </summary>
    [GeneratedRegex(@"[^a-zA-Z0-9]")]
    public static partial Regex RegexForIdentificationNumber();
    
    /// <summary>
    /// '#' takes the next value character, '*' takes one but shows '*' unless showStarValue, other
    /// format characters are copied. Example: "12345678" with "####-####" gives "1234-5678". Extra
    /// value characters are dropped.
    /// </summary>
    public static string ReplaceDigitsToFormat(string value, string format, bool showStarValue = false)
    {
        if (!string.IsNullOrEmpty(format))
        {
            // Output length always equals format length; slots left once value runs out stay '\0'.
            char[] formatted = new char[format.Length];
            for (int i = 0; i < format.Length; i++)
            {
                if (format[i] == '#')
                {
                    if (value.Length <= 0)
                    {
                        continue;
                    }

                    formatted[i] = value[0];
                    value = value[1..];
                    continue;
                }

                if (format[i] == '*')
                {
                    if (value.Length <= 0)
                    {
                        continue;
                    }

                    formatted[i] = (showStarValue ? value[0] : '*');
                    value = value[1..];
                }
                else
                {
                    formatted[i] = format[i];
                }
            }

            return new string(formatted);
        }

        // A null or empty format returns the value unchanged.
        return value;
    }
}
