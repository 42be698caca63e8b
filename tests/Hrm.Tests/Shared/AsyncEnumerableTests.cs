/*
 * Checks AsAsyncEnumerable and the Wrap extension over async sequences. Source is a hand-written
 * enumerator that yields its string steps, throws any step that is an exception, and moves past
 * that step on the next call. That lets the tests see whether Wrap carries on after a handled
 * exception and whether it disposes the source. SevenThenThrow is an async iterator, which cannot
 * resume once it has thrown.
 */
using Hrm.Shared.App.Extensions;

namespace Hrm.Tests.Shared;

/// <summary>
/// AsAsyncEnumerable and Wrap (no element after a handled exception).
/// </summary>
public class AsyncEnumerableTests
{
    /// <summary>A source that yields strings, throws the exceptions among them, and goes on after each.</summary>
    private sealed class Source(params object[] steps) : IAsyncEnumerable<string>, IAsyncEnumerator<string>
    {
        /// <summary>
        /// Starts at -1 so that the first MoveNextAsync lands on step 0.
        /// </summary>
        private int index = -1;
        public bool Disposed { get; private set; }
        public string Current { get; private set; } = "";
        public IAsyncEnumerator<string> GetAsyncEnumerator(CancellationToken cancellationToken = default) => this;
        public ValueTask<bool> MoveNextAsync()
        {
            if (++index >= steps.Length) return ValueTask.FromResult(false);
            // The index has already advanced, so the next call resumes with the step after the
            // exception.
            if (steps[index] is Exception e) throw e;
            Current = (string)steps[index];
            return ValueTask.FromResult(true);
        }
        public ValueTask DisposeAsync()
        {
            Disposed = true;
            return ValueTask.CompletedTask;
        }
    }

    private static async IAsyncEnumerable<int> SevenThenThrow(Exception e)
    {
        yield return 7;
        await Task.Yield();
        throw e;
    }

    [Fact]
    public async Task SequencesComeThroughInOrderWithoutNulls()
    {
        Assert.Equal([1, 2, 3], await new[] { 1, 2, 3 }.AsAsyncEnumerable().ToListAsync());
        // Wrap is expected to drop the null step and to dispose the source once enumeration ends.
        var source = new Source("a", null!, "b");
        Assert.Equal(["a", "b"], await source.Wrap().ToListAsync());
        Assert.True(source.Disposed);
    }

    [Fact]
    public async Task WithoutAHandlerTheSourceExceptionIsRethrown()
    {
        var boom = new InvalidOperationException("boom");
        var source = new Source("a", boom, "b");
        var seen = new List<string>();
        // Only a gets through before the rethrow, so the element at the exception's step adds
        // nothing, and the source is still disposed.
        var thrown = await Assert.ThrowsAsync<InvalidOperationException>(async () => { await foreach (var x in source.Wrap()) seen.Add(x); });
        Assert.Same(boom, thrown);
        Assert.Equal(["a"], seen);
        Assert.True(source.Disposed);
    }

    [Fact]
    public async Task AHandledExceptionGoesToTheHandlerAndAddsNoElement()
    {
        var boom = new InvalidOperationException("boom");
        var handled = new List<(object, Exception)>();
        var source = new Source("a", boom, "b");
        // The handler receives the last element yielded, a, together with the exception, and
        // enumeration continues to b.
        Assert.Equal(["a", "b"], await source.Wrap((x, e) => handled.Add((x, e))).ToListAsync());
        Assert.Equal([("a", (Exception)boom)], handled);
        Assert.True(source.Disposed);

        handled.Clear();
        // The iterator cannot resume after throwing, so only 7 arrives and the handler runs once.
        Assert.Equal([7], await SevenThenThrow(boom).Wrap((x, e) => handled.Add((x, e))).ToListAsync());
        Assert.Same(boom, Assert.Single(handled).Item2);
    }
}
