/*
 * Tile colour choices: six palettes (Primary, Secondary, Info, Success, Warning, Danger) of five
 * shades each, ordered Lighter, Light, base, Dark, Darker, followed by Transparent. Every member
 * carries an EnumLabel key of the form TileColor- followed by the member name.
 */
using Hrm.Shared.App.Attributes;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.App.Enums;

public enum TileColor
{
    /// <summary>
    /// With implicit numbering, a member's value is the palette index times five plus the shade
    /// index. For example, Info is palette 2, shade 2, so 2*5+2 = 12; inserting a shade would shift
    /// every later colour.
    /// </summary>
    [EnumLabel("TileColor-PrimaryLighter")]
    PrimaryLighter,

    [EnumLabel("TileColor-PrimaryLight")]
    PrimaryLight,

    [EnumLabel("TileColor-Primary")]
    Primary,

    [EnumLabel("TileColor-PrimaryDark")]
    PrimaryDark,

    [EnumLabel("TileColor-PrimaryDarker")]
    PrimaryDarker,

    [EnumLabel("TileColor-SecondaryLighter")]
    SecondaryLighter,

    [EnumLabel("TileColor-SecondaryLight")]
    SecondaryLight,

    [EnumLabel("TileColor-Secondary")]
    Secondary,

    [EnumLabel("TileColor-SecondaryDark")]
    SecondaryDark,

    [EnumLabel("TileColor-SecondaryDarker")]
    SecondaryDarker,

    /// <summary>
    /// InfoLighter starts the third palette at value 10.
    /// </summary>
    [EnumLabel("TileColor-InfoLighter")]
    InfoLighter,

    [EnumLabel("TileColor-InfoLight")]
    InfoLight,

    [EnumLabel("TileColor-Info")]
    Info,

    [EnumLabel("TileColor-InfoDark")]
    InfoDark,

    [EnumLabel("TileColor-InfoDarker")]
    InfoDarker,

    [EnumLabel("TileColor-SuccessLighter")]
    SuccessLighter,

    [EnumLabel("TileColor-SuccessLight")]
    SuccessLight,

    [EnumLabel("TileColor-Success")]
    Success,

    [EnumLabel("TileColor-SuccessDark")]
    SuccessDark,

    [EnumLabel("TileColor-SuccessDarker")]
    SuccessDarker,

    [EnumLabel("TileColor-WarningLighter")]
    WarningLighter,

    [EnumLabel("TileColor-WarningLight")]
    WarningLight,

    [EnumLabel("TileColor-Warning")]
    Warning,

    [EnumLabel("TileColor-WarningDark")]
    WarningDark,

    [EnumLabel("TileColor-WarningDarker")]
    WarningDarker,

    [EnumLabel("TileColor-DangerLighter")]
    DangerLighter,

    [EnumLabel("TileColor-DangerLight")]
    DangerLight,

    [EnumLabel("TileColor-Danger")]
    Danger,

    [EnumLabel("TileColor-DangerDark")]
    DangerDark,

    [EnumLabel("TileColor-DangerDarker")]
    DangerDarker,

    /// <summary>
    /// Transparent follows the thirty shaded members, so its value is 30.
    /// </summary>
    [EnumLabel("TileColor-Transparent")]
    Transparent
}
