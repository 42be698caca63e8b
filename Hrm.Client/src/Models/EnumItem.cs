/*
 * One dropdown entry: enum number, translated text and raw member name.
 */
namespace Hrm.Client.Models;

public class EnumItem
{
    public int Value { get; set; }
    public string? Text { get; set; }
    public string? Label { get; set; }
}
