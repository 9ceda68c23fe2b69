namespace Promises
{
    using System;
    using System.Collections.Generic;


    /// <summary>
    /// A promise represents a value that will exist in the future.
    /// </summary>
    public interface Promise<T> : Promise
    {
        /// <summary>
        /// These hide the parameterless-callback members of Promise so callbacks receive the value;
        /// the IEnumerable overloads register several at once.
        /// </summary>
        new Promise<T> Done(Action<T> callback);
        Promise<T> Done(IEnumerable<Action<T>> callbacks);

        new Promise<T> Fail(Action<T> callback);
        Promise<T> Fail(IEnumerable<Action<T>> callbacks);

        new Promise<T> Always(Action<T> callback);
        Promise<T> Always(IEnumerable<Action<T>> callbacks);
    }
}
