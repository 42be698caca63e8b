/*
 * Converts a hue, saturation and value colour to red, green and blue doubles on a 0 to 255 scale,
 * through chroma and the hue's 60-degree sector.
 */
namespace Hrm.Shared.App.Utils;

/// <summary>
/// A colour by its hue (0 to 360 degrees), saturation and value (each 0 to 1).
/// </summary>
public class HSV
{
    public double Hue { get; set; }
    public double Saturation { get; set; }
    public double Value { get; set; }

    public RGB ToRGB()
    {
        double chroma = this.Value * this.Saturation;
        // Wraps any hue, negatives included, into 0 to 360 before dividing, so -30 gives 330 and
        // sector 5.5.
        double sector = (this.Hue % 360 + 360) % 360 / 60;
        double x = chroma * (1 - Math.Abs(sector % 2 - 1));
        (double r, double g, double b) = (int)sector switch
        {
            0 => (chroma, x, 0d),
            1 => (x, chroma, 0d),
            2 => (0d, chroma, x),
            3 => (0d, x, chroma),
            4 => (x, 0d, chroma),
            _ => (chroma, 0d, x)
        };
        // m lifts each channel so the largest equals Value; Hue 0, Saturation 1, Value 1 gives
        // chroma 1, m 0 and red 255.
        double m = this.Value - chroma;
        return new RGB { Red = (r + m) * 255, Green = (g + m) * 255, Blue = (b + m) * 255 };
    }
}
