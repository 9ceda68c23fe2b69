// Stand-in for the Unity engine's coroutine: steps an IEnumerator and what it yields
// (null = next frame, WaitForSeconds, a nested IEnumerator or Coroutine, WWW, AsyncOperation).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly string methodName;
        internal bool done;
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        object waitFor;
        float waitUntil;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            string type = routine.GetType().Name; // "<Method>d__N" for a compiler-made iterator
            int end = type.IndexOf('>');
            methodName = type.StartsWith("<") && end > 0 ? type.Substring(1, end - 1) : type;
            stack.Push(routine);
        }

        bool Waiting()
        {
            if (waitFor is WaitForSeconds) return Time.time < waitUntil;
            if (waitFor is Coroutine) return !((Coroutine)waitFor).done;
            if (waitFor is WWW) return !((WWW)waitFor).isDone;
            if (waitFor is AsyncOperation) return !((AsyncOperation)waitFor).isDone;
            return false;
        }

        // one frame's step: resumes unless still waiting, runs to the next yield; false once the coroutine has ended
        internal bool Step()
        {
            if (done) return false;
            if (waitFor != null && Waiting()) return true;
            waitFor = null;
            while (true)
            {
                IEnumerator top = stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); done = true; return false; }
                if (done) return false; // stopped from inside
                if (!more)
                {
                    stack.Pop();
                    if (stack.Count == 0) { done = true; return false; }
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator) { stack.Push((IEnumerator)y); continue; }
                if (y is WaitForSeconds) waitUntil = Time.time + ((WaitForSeconds)y).seconds;
                waitFor = y;
                return true;
            }
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class AsyncOperation : YieldInstruction
    {
        /// <summary>
        /// Always true here, so yielding an AsyncOperation never waits. In Unity, isDone stays
        /// false and progress stays below 1 until the operation finishes.
        /// </summary>
        public bool isDone { get { return true; } }
        public float progress { get { return 1f; } }
    }
}
