// Plain stand-in of Unity's coroutine: a stack of IEnumerators stepped by the host's frame loop.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction { }

    public abstract class CustomYieldInstruction
    {
        public abstract bool keepWaiting { get; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal bool done;
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        object wait;
        int frame = -1;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            if (routine != null) stack.Push(routine); else done = true;
        }

        internal void Stop() { done = true; Host.coroutines.Remove(this); }

        internal bool Ready()
        {
            if (done || frame == Time.frameCount) return false;
            var a = wait as AsyncOperation;
            if (a != null) return a.isDone;
            var c = wait as Coroutine;
            if (c != null) return c.done;
            var y = wait as CustomYieldInstruction;
            if (y != null) return !y.keepWaiting;
            // Anything else, WaitForEndOfFrame included, resumes on the next frame's step; Unity
            // resumes WaitForEndOfFrame at the end of the same frame.
            return true;
        }

        internal void Step()
        {
            frame = Time.frameCount;
            while (!done)
            {
                var top = stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); Stop(); return; }
                if (!moved)
                {
                    stack.Pop();
                    if (stack.Count == 0) Stop();
                    continue;
                }
                wait = top.Current;
                var inner = wait as IEnumerator;
                if (inner != null) { stack.Push(inner); continue; }
                return;
            }
        }
    }
}
