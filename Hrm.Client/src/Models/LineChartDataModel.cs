/*
 * Describes one chart series: its data points, an optional title, and the Radzen line and marker
 * styles.
 */
using Radzen.Blazor;

namespace Hrm.Client.Models;

public struct LineChartDataModel
{
    public List<ChartDataItemModel> DataItems { get; set; }
    public string? Title { get; set; }
    public LineType LineType { get; set; }
    public MarkerType MarkerType { get; set; }
}
