namespace Hrm.Shared.App.Enums;

/// <summary>
/// The kinds of dashboard card; CardSetting maps each to its card class.
/// </summary>
public enum CardType
{
    Tile,
    Counter,
    PieChart,
    LineChart,
    Table,
    Picture,
    Worker,
    Department,
    OpenPositionPerDepartments,
    Link,
    TextBox,
    Bar
}
