/*
 * Wraps an async sequence so that null items are skipped. Errors from MoveNextAsync go to an
 * optional handler, and are rethrown if no handler is given.
 */
namespace Hrm.Shared.App.Extensions;

public static class IAsyncEnumerableExtensions
{
    public static async IAsyncEnumerable<T> Wrap<T>(this IAsyncEnumerable<T> source, Action<object, Exception>? exceptionHandler = null)
    {
        var enumerator = source.GetAsyncEnumerator();

        try
        {
            while (true)
            {
                try
                {
                    if (!await enumerator.MoveNextAsync())
                        break;
                }
                catch (Exception e)
                {
                    exceptionHandler?.Invoke(enumerator.Current!, e);
                    if (exceptionHandler is null)
                        throw;
                    // After the handler runs, enumeration resumes by calling MoveNextAsync again
                    // on the same enumerator.
                    continue;
                }

                if (enumerator.Current is null)
                    continue;

                yield return enumerator.Current;
            }
        }
        finally
        {
            if (enumerator is not null)
            {
                // This runs when the loop ends, when an error is rethrown, or when the consumer
                // stops enumerating early.
                await enumerator.DisposeAsync();
            }
        }
    }
}
