using System.Globalization;

namespace Hrm.Shared.App.Utils;

/// <summary>
/// A colour by its red, green and blue parts, each 0 to 255.
/// </summary>
public class RGB
{
    public double Red { get; set; }
    public double Green { get; set; }
    public double Blue { get; set; }

    /// <summary>
    /// Reads a colour written #RRGGBB.
    /// </summary>
    public static RGB Parse(string color)
    {
        string hex = color[1..];
        if (hex.Length != 6 || !int.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int value))
        {
            throw new FormatException($"'{color}' is not a colour written #RRGGBB.");
        }

        return new RGB { Red = (value >> 16) & 0xFF, Green = (value >> 8) & 0xFF, Blue = value & 0xFF };
    }

    public HSV ToHSV()
    {
        double r = this.Red / 255, g = this.Green / 255, b = this.Blue / 255;
        double max = Math.Max(r, Math.Max(g, b));
        double delta = max - Math.Min(r, Math.Min(g, b));
        double hue = delta == 0 ? 0
            : max == r ? 60 * (((g - b) / delta + 6) % 6)
            : max == g ? 60 * ((b - r) / delta + 2)
            : 60 * ((r - g) / delta + 4);
        return new HSV { Hue = hue, Saturation = max == 0 ? 0 : delta / max, Value = max };
    }

    /// <summary>
    /// The colour written #rrggbb, each part rounded to a whole number.
    /// </summary>
    public string ToCSS() =>
        $"#{(int)Math.Round(this.Red):x2}{(int)Math.Round(this.Green):x2}{(int)Math.Round(this.Blue):x2}";
}
