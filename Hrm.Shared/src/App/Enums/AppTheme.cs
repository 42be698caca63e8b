namespace Hrm.Shared.App.Enums;

/// <summary>
/// The themes of ThemeData, in its order.
/// </summary>
public enum AppTheme
{
    Blue,
    Red,
    LightGreen,
    Green,
    Yellow,
    Pomegranate,
    Raspberry,
    DarkOrange,
    Blueberry,
    Grape,
    LightBlue,
    Pink,
    Teal,
    DarkBlue,
    Cordovan,
    DarkCordovan,
    HighContrast,
    Dark
}
