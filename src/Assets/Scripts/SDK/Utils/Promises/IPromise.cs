namespace Promises
{
    using System;

    /// <summary>
    /// A promise represents a value that will exist in the future.
    /// </summary>
    public interface Promise
    {
        /// <summary>
        /// Adds a success callback to the promise
        /// </summary>
        /// <param name="callback">The success callback</param>
        /// <returns>The promise; for chained commands.</returns>
        Promise Done(Action callback);

        /// <summary>
        /// Adds a failure callback to the promise
        /// </summary>
        /// <param name="callback">The failure callback</param>
        /// <returns>The promise; for chained commands.</returns>
        Promise Fail(Action callback);

        /// <summary>
        /// Adds a callback to the promise, which is always called regardless of whether
        /// the promise rejected or not.
        /// </summary>
        /// <param name="callback">The callback</param>
        /// <returns>The promise; for chained commands.</returns>
        Promise Always(Action callback);

        /// <summary>
        /// Adds a follower promise to the promise, which waits for the promise to resolve before generating a new promise.
        /// </summary>
        /// <param name="getNextPromise">A function which generates a new promise. This function is only called if the promise resolves successfully.</param>
        /// <returns>The new follower promise; for chained commands.</returns>
        Promise Then(Func<Promise> getNextPromise);
        /// <summary>
        /// Typed counterpart of Then above; the follower promise carries a value of T.
        /// </summary>
        Promise<T> Then<T>(Func<Promise<T>> getNextPromise);

        /// <summary>
        /// Status queries; resolution and rejection are reported as separate flags.
        /// </summary>
        bool IsRejected { get; }
        bool IsResolved { get; }
        bool IsFulfilled { get; }
    }



}
