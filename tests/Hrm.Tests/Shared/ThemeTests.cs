/*
 * Checks the built-in theme list and its generated CSS, and the shades CalculateColors derives
 * from one base colour. The first test compares fixed lines of the Blue and Dark CSS and counts
 * every theme's variable lines. The second parses each derived shade back through RGB to HSV to
 * check its hue, saturation and value.
 */
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Models;
using Hrm.Shared.App.Utils;

namespace Hrm.Tests.Shared;

/// <summary>
/// Theme catalogue, its CSS, and the shades CalculateColors derives through RGB/HSV.
/// </summary>
public class ThemeTests
{
    [Fact]
    public void ThemeCssWritesTheThemeValuesThenTheDefaultsItLacks()
    {
        // The catalogue holds one theme per AppTheme value, in enum order.
        Assert.Equal(Enum.GetValues<AppTheme>(), ThemeData.Themes.Select(x => x.Theme));
        var blue = ThemeData.Themes[0];
        Assert.Equal(("#0073B1", "#f05623"), (blue.PrimaryColor, blue.SecondaryColor));
        var lines = blue.Css.Split('\n');
        // The 69 lines are a header comment, ":root {", 66 variables and the closing brace.
        Assert.Equal(69, lines.Length);
        Assert.StartsWith("/* Blue theme (Generated on ", lines[0]);
        Assert.Equal([":root {", "\t--rz-primary: #0073B1;"], lines[1..3]);
        Assert.Equal(["\t--rz-secondary-darker: #c13e13;", "\t--rz-white: #ffffff;"], lines[11..13]);
        Assert.Equal(["\t--rz-series-24: #b3e5fc;", "}"], lines[^2..]);
        Assert.Equal("#0", new ThemeObject().PrimaryColor);

        var dark = ThemeData.Themes.Single(x => x.Theme == AppTheme.Dark).Css.Split('\n');
        // The Dark CSS adds an import of dark.css, keyed by the assembly version, ahead of the
        // root block.
        Assert.Equal([$"@import \"/css/dark.css?ver={typeof(ThemeObject).Assembly.GetName().Version}\";", ":root {"], dark[1..3]);
        Assert.All(ThemeData.Themes, theme =>
        {
            // Names are the text before the first colon, compared lower-cased, so the count of 66
            // distinct names means no variable is written twice.
            var names = theme.Css.Split('\n').Where(x => x.StartsWith('\t')).Select(x => x.Split(':')[0].ToLowerInvariant()).ToList();
            Assert.Equal((66, 66), (names.Count, names.Distinct().Count()));
        });
    }

    [Fact]
    public void CalculateColorsDerivesFiveShadesOfTheBaseHue()
    {
        var theme = new ThemeObject();
        // #1A5E80 is RGB 26, 94, 128. V = 128/255 ≈ 0.5, S = (128 − 26)/128 ≈ 0.8, and H = 240 +
        // 60·(26 − 94)/102 = 200.
        theme.CalculateColors("#1A5E80", "primary");
        Assert.Equal(5, theme.Values.Count);
        Assert.Equal("#1a5e80", theme.PrimaryColor);
        // The base shade keeps S 0.8 and V 0.5. Light moves to 0.704/0.9 and lighter to 0.2/1.
        // Dark and darker keep S and lower V to 0.44 and 0.375.
        foreach (var (suffix, saturation, value) in new[] { ("", 0.8, 0.5), ("-light", 0.704, 0.9), ("-lighter", 0.2, 1), ("-dark", 0.8, 0.44), ("-darker", 0.8, 0.375) })
        {
            var shade = RGB.Parse(theme.Values["--rz-primary" + suffix]).ToHSV();
            Assert.Equal(200, shade.Hue, 2.0);
            Assert.Equal(saturation, shade.Saturation, 0.01);
            Assert.Equal(value, shade.Value, 0.01);
        }

        // One base colour per 60-degree hue sector comes back unchanged as the base shade.
        foreach (var color in new[] { "#f05623", "#9ccc65", "#26a69a", "#0073b1", "#7f5cce", "#e91e63", "#808080" })
        {
            // The inputs are lower-case because the base colour is written back lower-cased;
            // #808080 covers zero saturation.
            theme.CalculateColors(color, "secondary");
            Assert.Equal(color, theme.SecondaryColor);
        }

        // A colour name that is not hex throws FormatException.
        Assert.Throws<FormatException>(() => theme.CalculateColors("blue", "primary"));
    }
}
