/*
 * Holds one chart point: an integer value and optional label text.
 */
namespace Hrm.Client.Models;

public struct ChartDataItemModel
{
    public int Value { get; set; }
    public string? Text { get; set; }
}
