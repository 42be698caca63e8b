/*
 * Supplies fixed demonstration data for a pie chart, a two-series line chart and a card table, all
 * built once when the type is first initialized. The random values are drawn at that moment, so
 * they stay constant for the process and change between runs. GetColumnPropertyExpression builds
 * the text of an expression that reads a named key from a dictionary row called it.
 */
using Radzen.Blazor;
namespace Hrm.Client.Models;
public readonly struct ChartSampleDataModel
{
    private static readonly Random random = new();
    /// <summary>
    /// Random.Next excludes its upper bound, so these values fall in 10 to 998 and 1 to 998.
    /// </summary>
    public static readonly ChartDataItemModel[] PieChartSampleItems =
    [
        new ChartDataItemModel { Text = "Performance", Value = random.Next(10, 999) },
            new ChartDataItemModel { Text = "Request", Value = random.Next(1, 999) },
            new ChartDataItemModel { Text = "Timesheet", Value = random.Next(1, 999) }
        ];
    /// <summary>
    /// Both series share the same four month labels so their points line up; each value lies
    /// between 10 and 98.
    /// </summary>
    public static readonly LineChartDataModel[] LineChartSampleItems =
    [
        new LineChartDataModel { LineType = LineType.Dashed, MarkerType = MarkerType.Square, Title = "2019", DataItems =
        [
                new ChartDataItemModel { Text = "Jan", Value = random.Next(10, 99) },
                new ChartDataItemModel { Text = "Feb", Value = random.Next(10, 99) },
                new ChartDataItemModel { Text = "Mar", Value = random.Next(10, 99) },
                new ChartDataItemModel { Text = "Apr", Value = random.Next(10, 99) }
        ]
    },
        new LineChartDataModel { LineType = LineType.Solid, MarkerType = MarkerType.Circle, Title = "2020", DataItems =
        [
                new ChartDataItemModel { Text = "Jan", Value = random.Next(10, 99) },
                new ChartDataItemModel { Text = "Feb", Value = random.Next(10, 99) },
                new ChartDataItemModel { Text = "Mar", Value = random.Next(10, 99) },
                new ChartDataItemModel { Text = "Apr", Value = random.Next(10, 99) }
        ]
    }
];

    /// <summary>
    /// Dates are taken relative to UtcNow at type initialization, one day apart with the newest
    /// last; unit numbers are strings, so leading zeros such as "033" survive.
    /// </summary>
    public static readonly IEnumerable<IDictionary<string, object>> CardTableSampleItems =
    [
        new Dictionary<string, object>
        {
            ["Name"] = "Finance",
            ["UnitNumber"] = "99",
            ["CreatedDateTime"] = DateTimeOffset.UtcNow.AddDays(-5)
        },
        new Dictionary<string, object>
        {
            ["Name"] = "IT Department",
            ["UnitNumber"] = "033",
            ["CreatedDateTime"] = DateTimeOffset.UtcNow.AddDays(-4)
        },
        new Dictionary<string, object>
        {
            ["Name"] = "Operations",
            ["UnitNumber"] = "026",
            ["CreatedDateTime"] = DateTimeOffset.UtcNow.AddDays(-3)
        },
        new Dictionary<string, object>
        {
            ["Name"] = "Retail Operations",
            ["UnitNumber"] = "027",
            ["CreatedDateTime"] = DateTimeOffset.UtcNow.AddDays(-2)
        },
        new Dictionary<string, object>
        {
            ["Name"] = "Client Services",
            ["UnitNumber"] = "034",
            ["CreatedDateTime"] = DateTimeOffset.UtcNow.AddDays(-1)
        },
        new Dictionary<string, object>
        {
            ["Name"] = "Project Operations",
            ["UnitNumber"] = "032",
            ["CreatedDateTime"] = DateTimeOffset.UtcNow
        },
    ];

    public static string GetColumnPropertyExpression(string name, Type type)
    {
        // For name "UnitNumber" and typeof(int) the result is
        // int.Parse(it["UnitNumber"].ToString()); every other type, including the DateTimeOffset
        // used in the samples, keeps the plain ToString text.
        var value = $"it[\"{name}\"].ToString()";

        if (type == typeof(int))
        {
            return $"int.Parse({value})";
        }
        else if (type == typeof(DateTime))
        {
            return $"DateTime.Parse({value})";
        }

        return value;
    }

}
