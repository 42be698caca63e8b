/*
 * Turns a synchronous sequence into an async one, yielding each item as an already-completed value
 * task.
 */
namespace Hrm.Shared.App.Extensions;

public static class EnumerableExtentions
{
    public static async IAsyncEnumerable<T> AsAsyncEnumerable<T>(this System.Collections.Generic.IEnumerable<T> enumerable)
    {
        foreach (var i in enumerable)
        {
            yield return await ValueTask.FromResult<T>(i);
        }
    }
}
