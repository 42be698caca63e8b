/*
 * Holds a fixed list of named color themes and turns any one of them into a CSS stylesheet of
 * --rz- custom properties. Each ThemeObject in ThemeData.Themes carries only primary and secondary
 * shades. When Css is read, RootValuesComposed writes those entries into a :root block and fills
 * every key the theme lacks from a built-in default palette, and DarkThemeParameterSet prepends a
 * stylesheet import for themes flagged dark. CalculateColors rewrites one five-shade group of
 * Values from a single base color, so calling it before reading Css changes the output. Themes is
 * shared static state, so such changes to its entries are seen by every reader.
 */
using Hrm.Shared.App.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json.Serialization;

namespace Hrm.Shared.App.Models;
/// <summary>
/// Static holder for the preset theme catalogue; it has no methods, only the Themes list.
/// </summary>
public static class ThemeData
{
	/// <summary>
	/// The field is readonly, but the list and the ThemeObject instances in it can still be
	/// changed, and any change is shared process-wide. Every entry sets exactly the ten primary and
	/// secondary keys. Only DarkOrange, DarkBlue, DarkCordovan and Dark set IsDarkTheme. Name is
	/// display text chosen per entry and need not match the enum member; for example,
	/// AppTheme.Green is shown as "Dark green".
	/// </summary>
	public static readonly List<ThemeObject> Themes =
		[
			new ThemeObject
			{
				// Only this entry passes StringComparer.OrdinalIgnoreCase. The other entries
				// assign new(), which replaces the property's case-insensitive default with a
				// dictionary using the default ordinal comparer. For those, key lookups and
				// ContainsKey in RootValuesComposed are case-sensitive.
				Theme = AppTheme.Blue,
				Name = "Blue",
				Values = new(StringComparer.OrdinalIgnoreCase) {
					{ "--rz-primary", "#0073B1" },
					{ "--rz-primary-light", "#288FC7" },
					{ "--rz-primary-lighter", "#E8EEF5" },
					{ "--rz-primary-dark", "#036195" },
					{ "--rz-primary-darker", "#055482" },
					{ "--rz-secondary", "#f05623" },
					{ "--rz-secondary-light", "#f7784d" },
					{ "--rz-secondary-lighter", "rgb(240 86 35 / 12%)" },
					{ "--rz-secondary-dark", "#d44719" },
					{ "--rz-secondary-darker", "#c13e13" }
				}
			},


			new ThemeObject
			{
				Theme = AppTheme.Red,
				Name = "Red",
				Values = new() {
					{ "--rz-primary", "#f05623" },
					{ "--rz-primary-light", "#f7784d" },
					{ "--rz-primary-lighter", "rgb(240 86 35 / 12%)" },
					{ "--rz-primary-dark", "#d44719" },
					{ "--rz-primary-darker", "#c13e13" },
					{ "--rz-secondary", "#0073B1" },
					{ "--rz-secondary-light", "#288FC7" },
					{ "--rz-secondary-lighter", "#E8EEF5" },
					{ "--rz-secondary-dark", "#036195" },
					{ "--rz-secondary-darker", "#055482" }
				}
			},


			new ThemeObject
			{
				Theme = AppTheme.LightGreen,
				Name = "Light Green",
				Values = new() {
					{ "--rz-primary", "#7abe42" },
					{ "--rz-primary-light", "#88ce4e" },
					{ "--rz-primary-lighter", "rgb(123 191 66 / 12%)" },
					{ "--rz-primary-dark", "#6cae35" },
					{ "--rz-primary-darker", "#5d9e28" },
					{ "--rz-secondary", "#f05623" },
					{ "--rz-secondary-light", "#f7784d" },
					{ "--rz-secondary-lighter", "rgb(240 86 35 / 12%)" },
					{ "--rz-secondary-dark", "#d44719" },
					{ "--rz-secondary-darker", "#c13e13" }
				}
			},


			new ThemeObject
			{
				Theme = AppTheme.Green,
				Name = "Dark green",
				Values= new() {
					{ "--rz-primary", "#008215" },
					{ "--rz-primary-light", "#029e1b" },
					{ "--rz-primary-lighter", "rgb(0 130 21 / 12%)" },
					{ "--rz-primary-dark", "#006f12" },
					{ "--rz-primary-darker", "#005e0f" },
					{ "--rz-secondary", "#7abe42" },
					{ "--rz-secondary-light", "#88ce4e" },
					{ "--rz-secondary-lighter", "rgb(123 191 66 / 12%)" },
					{ "--rz-secondary-dark", "#6cae35" },
					{ "--rz-secondary-darker", "#5d9e28" }
				}
			},


			new ThemeObject
			{
				Theme = AppTheme.Yellow,
				Name = "Yellow",
				Values= new() {
					{ "--rz-primary", "#febc11" },
					{ "--rz-primary-light", "#ffcc47" },
					{ "--rz-primary-lighter", "rgb(254 188 17 / 12%)" },
					{ "--rz-primary-dark", "#e1a711" },
					{ "--rz-primary-darker", "#ca950f" },
					{ "--rz-secondary", "#0073B1" },
					{ "--rz-secondary-light", "#288FC7" },
					{ "--rz-secondary-lighter", "#E8EEF5" },
					{ "--rz-secondary-dark", "#036195" },
					{ "--rz-secondary-darker", "#055482" }
				}
			},


			new ThemeObject
			{
				Theme = AppTheme.Pomegranate,
				Name = "Pomegranate",
				Values = new() {
					{ "--rz-primary", "#911744" },
					{ "--rz-primary-light", "#ac1e52" },
					{ "--rz-primary-lighter", "rgb(145 24 68 / 12%)" },
					{ "--rz-primary-dark", "#7a0f37" },
					{ "--rz-primary-darker", "#6d0d30" },
					{ "--rz-secondary", "#8d398f" },
					{ "--rz-secondary-light", "#ae49b0" },
					{ "--rz-secondary-lighter", "rgb(141 57 143 / 12%)" },
					{ "--rz-secondary-dark", "#722a73" },
					{ "--rz-secondary-darker", "#601e62" }
				}
			},


			new ThemeObject
			{
				Theme = AppTheme.Raspberry,
				Name = "Raspberry",
				Values = new() {
					{ "--rz-primary", "#8d398f" },
					{ "--rz-primary-light", "#ae49b0" },
					{ "--rz-primary-lighter", "rgb(141 57 143 / 12%)" },
					{ "--rz-primary-dark", "#722a73" },
					{ "--rz-primary-darker", "#601e62" },
					{ "--rz-secondary", "#911744" },
					{ "--rz-secondary-light", "#ac1e52" },
					{ "--rz-secondary-lighter", "rgb(145 24 68 / 12%)" },
					{ "--rz-secondary-dark", "#7a0f37" },
					{ "--rz-secondary-darker", "#6d0d30" }
				}
			},


			new ThemeObject
			{
				Theme = AppTheme.DarkOrange,
				Name = "Dark Orange",
				IsDarkTheme = true,
				Values = new() {
					{ "--rz-primary", "#bf4123" },
					{ "--rz-primary-light", "#d35031" },
					{ "--rz-primary-lighter", "rgb(191 65 35 / 12%)" },
					{ "--rz-primary-dark", "#ab371c" },
					{ "--rz-primary-darker", "#992c13" },
					{ "--rz-secondary", "#17234e" },
					{ "--rz-secondary-light", "#263464" },
					{ "--rz-secondary-lighter", "rgb(23 35 78 / 12%)" },
					{ "--rz-secondary-dark", "#101b3f" },
					{ "--rz-secondary-darker", "#0d1635" }
				}
			},


			new ThemeObject
			{
				Theme = AppTheme.Blueberry,
				Name = "Blueberry",
				Values = new() {
					{ "--rz-primary", "#17234e" },
					{ "--rz-primary-light", "#263464" },
					{ "--rz-primary-lighter", "rgb(23 35 78 / 12%)" },
					{ "--rz-primary-dark", "#101b3f" },
					{ "--rz-primary-darker", "#0d1635" },
					{ "--rz-secondary", "#bf4123" },
					{ "--rz-secondary-light", "#d35031" },
					{ "--rz-secondary-lighter", "rgb(191 65 35 / 12%)" },
					{ "--rz-secondary-dark", "#ab371c" },
					{ "--rz-secondary-darker", "#992c13" }
				}
			},


			new ThemeObject
			{
				Theme = AppTheme.Grape,
				Name = "Grape",
				Values = new() {
					{ "--rz-primary", "#442259" },
					{ "--rz-primary-light", "#56306e" },
					{ "--rz-primary-lighter", "rgb(67 33 88 / 12%)" },
					{ "--rz-primary-dark", "#371a49" },
					{ "--rz-primary-darker", "#2e153d" },
					{ "--rz-secondary", "#0069cc" },
					{ "--rz-secondary-light", "#0e7ee8" },
					{ "--rz-secondary-lighter", "rgb(0 105 204 / 12%)" },
					{ "--rz-secondary-dark", "#005eb6" },
					{ "--rz-secondary-darker", "#01519c" }
				}
			},


			new ThemeObject
			{
				Theme = AppTheme.LightBlue,
				Name = "Light Blue",
				Values = new() {
					{ "--rz-primary", "#0069cc" },
					{ "--rz-primary-light", "#0e7ee8" },
					{ "--rz-primary-lighter", "rgb(0 105 204 / 12%)" },
					{ "--rz-primary-dark", "#005eb6" },
					{ "--rz-primary-darker", "#01519c" },
					{ "--rz-secondary", "#911744" },
					{ "--rz-secondary-light", "#ac1e52" },
					{ "--rz-secondary-lighter", "rgb(145 24 68 / 12%)" },
					{ "--rz-secondary-dark", "#7a0f37" },
					{ "--rz-secondary-darker", "#6d0d30" }
				}
			},


			new ThemeObject
			{
				Theme = AppTheme.Pink,
				Name = "Pink",
				Values = new() {
					{ "--rz-primary", "#b5418e" },
					{ "--rz-primary-light", "#c855a1" },
					{ "--rz-primary-lighter", "rgb(181 65 142 / 12%)" },
					{ "--rz-primary-dark", "#993277" },
					{ "--rz-primary-darker", "#862966" },
					{ "--rz-secondary", "#7abe42" },
					{ "--rz-secondary-light", "#88ce4e" },
					{ "--rz-secondary-lighter", "rgb(123 191 66 / 12%)" },
					{ "--rz-secondary-dark", "#6cae35" },
					{ "--rz-secondary-darker", "#5d9e28" }
				}
			},


			new ThemeObject
			{
				Theme = AppTheme.Teal,
				Name = "Teal",
				Values = new() {
					{ "--rz-primary", "#008299" },
					{ "--rz-primary-light", "#029bb6" },
					{ "--rz-primary-lighter", "rgb(0 130 153 / 12%)" },
					{ "--rz-primary-dark", "#006c7f" },
					{ "--rz-primary-darker", "#005c6c" },
					{ "--rz-secondary", "#f05623" },
					{ "--rz-secondary-light", "#f7784d" },
					{ "--rz-secondary-lighter", "rgb(240 86 35 / 12%)" },
					{ "--rz-secondary-dark", "#d44719" },
					{ "--rz-secondary-darker", "#c13e13" }
				}
			},


			new ThemeObject
			{
				Theme = AppTheme.DarkBlue,
				Name = "Dark Blue",
				IsDarkTheme = true,
				Values = new() {
					{ "--rz-primary", "#005e93" },
					{ "--rz-primary-light", "#0673b1" },
					{ "--rz-primary-lighter", "rgb(0 94 147 / 12%)" },
					{ "--rz-primary-dark", "#034e78" },
					{ "--rz-primary-darker", "#024368" },
					{ "--rz-secondary", "#911744" },
					{ "--rz-secondary-light", "#ac1e52" },
					{ "--rz-secondary-lighter", "rgb(145 24 68 / 12%)" },
					{ "--rz-secondary-dark", "#7a0f37" },
					{ "--rz-secondary-darker", "#6d0d30" }
				}
			},


			new ThemeObject
			{
				Theme = AppTheme.Cordovan,
				Name = "Cordovan",
				Values = new() {
					{ "--rz-primary", "#570000" },
					{ "--rz-primary-light", "#700202" },
					{ "--rz-primary-lighter", "rgb(87 0 0 / 12%)" },
					{ "--rz-primary-dark", "#460000" },
					{ "--rz-primary-darker", "#370000" },
					{ "--rz-secondary", "#f05623" },
					{ "--rz-secondary-light", "#f7784d" },
					{ "--rz-secondary-lighter", "rgb(240 86 35 / 12%)" },
					{ "--rz-secondary-dark", "#d44719" },
					{ "--rz-secondary-darker", "#c13e13" }
				}
			},


			new ThemeObject
			{
				Theme = AppTheme.DarkCordovan,
				Name = "Dark Cordovan",
				IsDarkTheme = true,
				Values = new() {
					{ "--rz-primary", "#570000" },
					{ "--rz-primary-light", "#700202" },
					{ "--rz-primary-lighter", "rgb(87 0 0 / 12%)" },
					{ "--rz-primary-dark", "#460000" },
					{ "--rz-primary-darker", "#370000" },
					{ "--rz-secondary", "#911744" },
					{ "--rz-secondary-light", "#ac1e52" },
					{ "--rz-secondary-lighter", "rgb(145 24 68 / 12%)" },
					{ "--rz-secondary-dark", "#7a0f37" },
					{ "--rz-secondary-darker", "#6d0d30" }
				}
			},


			new ThemeObject
			{
				Theme = AppTheme.HighContrast,
				Name = "High Contrast",
				Values = new() {
					{ "--rz-primary", "#141312" },
					{ "--rz-primary-light", "#272624" },
					{ "--rz-primary-lighter", "rgb(20 19 18 / 12%)" },
					{ "--rz-primary-dark", "#0c0c0c" },
					{ "--rz-primary-darker", "#000000" },
					{ "--rz-secondary", "#f05623" },
					{ "--rz-secondary-light", "#f7784d" },
					{ "--rz-secondary-lighter", "rgb(240 86 35 / 12%)" },
					{ "--rz-secondary-dark", "#d44719" },
					{ "--rz-secondary-darker", "#c13e13" }
				}
			},


			new ThemeObject
			{
				Theme = AppTheme.Dark,
				Name = "Dark",
				IsDarkTheme = true,
				Values = new() {
					{ "--rz-primary", "#bb86fc" },
					{ "--rz-primary-light", "#c99efd" },
					{ "--rz-primary-lighter", "rgba(187,134,252,0.12)" },
					{ "--rz-primary-dark", "#966bca" },
					{ "--rz-primary-darker", "#7f5bab" },
					{ "--rz-secondary", "#01a299" },
					{ "--rz-secondary-light", "#34b5ad" },
					{ "--rz-secondary-lighter", "rgba(1,162,153,0.12)" },
					{ "--rz-secondary-dark", "#01827a" },
					{ "--rz-secondary-darker", "#016e68" }
				}
			}
		];
}


/// <summary>
/// Record equality compares Values by reference, because Dictionary does not override Equals. Two
/// ThemeObjects with identical colors but separate dictionaries are therefore unequal.
/// </summary>
public record ThemeObject
{
	/// <summary>
	/// Enum key identifying the preset; nothing in this type reads it.
	/// </summary>
	public AppTheme Theme { get; set; }
	/// <summary>
	/// Display name, written into the comment header of Css; a null name leaves an empty slot in
	/// that header.
	/// </summary>
	public string? Name { get; set; }


	/// <summary>
	/// When true, DarkThemeParameterSet adds the dark stylesheet import ahead of the :root block.
	/// </summary>
	public bool IsDarkTheme { get; set; }


	/// <summary>
	/// Maps CSS custom property names, including the leading "--rz-", to CSS color text. The
	/// case-insensitive default applies only when an initializer does not assign a new dictionary.
	/// </summary>
	public Dictionary<string, string> Values { get; set; } = new(StringComparer.OrdinalIgnoreCase);


	/// <summary>
	/// storeAs is the group suffix, so "primary" writes --rz-primary, --rz-primary-light,
	/// --rz-primary-lighter, --rz-primary-dark and --rz-primary-darker. The indexer adds missing
	/// keys and overwrites existing ones. Other groups in Values are left untouched.
	/// </summary>
	public void CalculateColors(string baseColor, string storeAs)
	{
		// What Parse does with text it cannot read is decided by Utils.RGB, not here.
		var baseRgb = Utils.RGB.Parse(baseColor);
		// Hue is never changed, so every shade keeps the base hue. baseHsv is read after the other
		// shades are changed, so each shade takes its own ToHSV result.
		var baseHsv = baseRgb.ToHSV();
		var light = baseRgb.ToHSV();
		var lighter = baseRgb.ToHSV();
		var dark = baseRgb.ToHSV();
		var darker = baseRgb.ToHSV();
		// Lighter is a pale tint: a quarter of the base saturation at full brightness. A base with
		// saturation 0.8 gives 0.2 at value 1.
		lighter.Saturation = baseHsv.Saturation * 0.25;
		lighter.Value = 1;
		light.Saturation = baseHsv.Saturation * 0.88;
		// Moves brightness 80% of the way from the base toward 1. With base value 0.5: (1 - 0.5) *
		// 0.8 + 0.5 = 0.9. Saturation also drops to 88%, so 0.8 becomes 0.704.
		light.Value = ((1 - baseHsv.Value) * 0.8) + baseHsv.Value;
		// Dark and darker keep the base saturation and scale only brightness. A base value of 0.5
		// gives 0.44 here and 0.375 for darker.
		dark.Value = baseHsv.Value * 0.88;
		darker.Value = baseHsv.Value * 0.75;
		// The base shade is stored after an RGB to HSV to RGB round trip rather than as baseColor
		// itself, so its text is whatever ToCSS produces. A null from ToCSS is stored as an empty
		// string.
		Values["--rz-" + storeAs] = baseHsv.ToRGB().ToCSS() ?? "";
		Values["--rz-" + storeAs + "-light"] = light.ToRGB().ToCSS() ?? "";
		Values["--rz-" + storeAs + "-lighter"] = lighter.ToRGB().ToCSS() ?? "";
		Values["--rz-" + storeAs + "-dark"] = dark.ToRGB().ToCSS() ?? "";
		Values["--rz-" + storeAs + "-darker"] = darker.ToRGB().ToCSS() ?? "";
	}
	/// <summary>
	/// Returns text meant to sit between the header comment and :root in Css.
	/// </summary>
	internal string DarkThemeParameterSet()
	{
		// Light themes contribute nothing, so Css goes straight from the header to :root.
		if (!IsDarkTheme)
			return string.Empty;
		// The leading newline puts the import on its own line. The query string carries the
		// version of the assembly running this code, so the URL changes whenever that version
		// changes.
		return $"\n@import \"/css/dark.css?ver={Assembly.GetExecutingAssembly().GetName().Version}\";";
	}
	/// <summary>
	/// Builds the body of the :root block, one "\n\tkey: value;" line per property. The theme's own
	/// entries come first, then the defaults they do not override, so each key appears once.
	/// </summary>
	internal string RootValuesComposed()
	{
		// Strings are appended with +=, so each line allocates a new string.
		var str = string.Empty;
		// Fallback palette covering white, black, base greys, the six semantic groups and 24 chart
		// series colors. The preset themes set only primary and secondary, so info, success,
		// warning, danger, base and series always come from here unless CalculateColors writes
		// them into Values.
		var defaults = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			{ "--rz-white", "#ffffff" },
			{ "--rz-black", "#000000" },
			{ "--rz-base-50", "#fcfcfc" },
			{ "--rz-base-100", "#f7f7f7" },
			{ "--rz-base-200", "#ececec" },
			{ "--rz-base-300", "#e0e0e0" },
			{ "--rz-base-400", "#bdbdbd" },
			{ "--rz-base-500", "#9e9e9e" },
			{ "--rz-base-600", "#757575" },
			{ "--rz-base-700", "#616161" },
			{ "--rz-base-800", "#424242" },
			{ "--rz-base-900", "#212121" },
			{ "--rz-primary", "#4340D2" },
			{ "--rz-primary-light", "#6966db" },
			{ "--rz-primary-lighter", "rgba(67, 64, 210, 0.12)" },
			{ "--rz-primary-dark", "#3633a8" },
			{ "--rz-primary-darker", "#2e2c8f" },
			{ "--rz-secondary", "#e91e63" },
			{ "--rz-secondary-light", "#ed4b82" },
			{ "--rz-secondary-lighter", "rgba(233, 30, 99, 0.12)" },
			{ "--rz-secondary-dark", "#ba184f" },
			{ "--rz-secondary-darker", "#9e1443" },
			{ "--rz-info", "#2196f3" },
			{ "--rz-info-light", "#4dabf5" },
			{ "--rz-info-lighter", "rgba(33, 150, 243, 0.2)" },
			{ "--rz-info-dark", "#1a78c2" },
			{ "--rz-info-darker", "#1666a5" },
			{ "--rz-success", "#4caf50" },
			{ "--rz-success-light", "#70bf73" },
			{ "--rz-success-lighter", "rgba(76, 175, 80, 0.16)" },
			{ "--rz-success-dark", "#3d8c40" },
			{ "--rz-success-darker", "#347736" },
			{ "--rz-warning", "#ff9800" },
			{ "--rz-warning-light", "#ffad33" },
			{ "--rz-warning-lighter", "rgba(255, 152, 0, 0.2)" },
			{ "--rz-warning-dark", "#cc7a00" },
			{ "--rz-warning-darker", "#ad6700" },
			{ "--rz-danger", "#f44336" },
			{ "--rz-danger-light", "#f6695e" },
			{ "--rz-danger-lighter", "rgba(244, 67, 54, 0.2)" },
			{ "--rz-danger-dark", "#c3362b" },
			{ "--rz-danger-darker", "#a62e25" },
			{ "--rz-series-1", "#3700b3" },
			{ "--rz-series-2", "#ba68c8" },
			{ "--rz-series-3", "#f06292" },
			{ "--rz-series-4", "#ff8a65" },
			{ "--rz-series-5", "#ffee58" },
			{ "--rz-series-6", "#9ccc65" },
			{ "--rz-series-7", "#26a69a" },
			{ "--rz-series-8", "#4fc3f7" },
			{ "--rz-series-9", "#7f5cce" },
			{ "--rz-series-10", "#ce93d8" },
			{ "--rz-series-11", "#f48fb1" },
			{ "--rz-series-12", "#ffab91" },
			{ "--rz-series-13", "#fff176" },
			{ "--rz-series-14", "#aed581" },
			{ "--rz-series-15", "#4db6ac" },
			{ "--rz-series-16", "#81d4fa" },
			{ "--rz-series-17", "#a58cdd" },
			{ "--rz-series-18", "#e1bee7" },
			{ "--rz-series-19", "#f8bbd0" },
			{ "--rz-series-20", "#ffccbc" },
			{ "--rz-series-21", "#fff59d" },
			{ "--rz-series-22", "#c5e1a5" },
			{ "--rz-series-23", "#80cbc4" },
			{ "--rz-series-24", "#b3e5fc" }
		};
		// Theme values are emitted in the dictionary's enumeration order, ahead of every default.
		foreach (var kv in Values)
			str += $"\n\t{kv.Key}: {kv.Value};";
		// ContainsKey uses Values' own comparer. With a case-sensitive Values, a key differing
		// from a default only in letter case is not treated as an override, and both lines are
		// emitted.
		foreach (var kv in defaults.Where(x => !Values.ContainsKey(x.Key)))
			str += $"\n\t{kv.Key}: {kv.Value};";
		return str;
	}
	/// <summary>
	/// Excluded from JSON, so serialized themes carry only the raw fields and the stylesheet is
	/// rebuilt on each read.
	/// </summary>
	[JsonIgnore]
	public virtual string Css
	{
		// DateTimeOffset.Now is read on every access, so two reads of Css differ in the header
		// even when nothing else changed. Output order is the header comment, the optional dark
		// import, then the :root block from RootValuesComposed.
		get => $"/* {Name} theme (Generated on {DateTimeOffset.Now}) */{DarkThemeParameterSet()}" +
			"\n:root {" +
			$"{RootValuesComposed()}\n" +
			"}";
	}
	[JsonIgnore]
	public virtual string PrimaryColor
	{
		// Returns the theme's own primary color only; the defaults in RootValuesComposed are not
		// consulted. When the key is absent, for example under a different letter case in a
		// case-sensitive Values, the result is "#0".
		get => Values.GetValueOrDefault("--rz-primary") ?? "#0";
	}
	[JsonIgnore]
	public virtual string SecondaryColor
	{
		// Same lookup as PrimaryColor, for --rz-secondary, with the same "#0" fallback.
		get => Values.GetValueOrDefault("--rz-secondary") ?? "#0";
	}
}
