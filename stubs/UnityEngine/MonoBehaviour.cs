// Stand-in for the Unity engine: MonoBehaviour with its messages and coroutines, and the yield
// instructions the scripts use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal bool started;
        internal bool enableCalled;

        /// <summary>Runs the routine at once up to its first yield, as Unity does.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(routine);
            coroutines.Add(coroutine);
            coroutine.Step();
            return coroutine;
        }

        public Coroutine StartCoroutine(string methodName)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return StartCoroutine((IEnumerator)method.Invoke(this, null));
        }

        public void StopAllCoroutines()
        {
            foreach (Coroutine c in coroutines) c.done = true;
            coroutines.Clear();
        }

        /// <summary>Calls a message such as Start or OnEnable where the script has one.</summary>
        internal void Send(string message)
        {
            MethodInfo method = null;
            for (Type t = GetType(); method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            if (method == null) return;
            try
            {
                object result = method.Invoke(this, null);
                if (result is IEnumerator routine) StartCoroutine(routine);
            }
            catch (TargetInvocationException e) { Console.WriteLine(e.InnerException); }
        }
    }

    public sealed class Coroutine : YieldInstruction
    {
        readonly IEnumerator routine;
        object wait;
        int yield_frame;
        double yield_time;
        internal bool done;

        internal Coroutine(IEnumerator routine) { this.routine = routine; }

        internal bool Ready()
        {
            if (FrameLoop.frame <= yield_frame) return false;
            if (wait is WaitForSeconds w) return FrameLoop.time + 1e-6 >= yield_time + w.seconds;
            // Game time and real time are the same clock here, so this waits just as
            // WaitForSeconds does; in Unity it ignores Time.timeScale.
            if (wait is WaitForSecondsRealtime r) return FrameLoop.time + 1e-6 >= yield_time + r.seconds;
            if (wait is AsyncOperation op) return op.isDone;
            // Any other yield value, WaitForEndOfFrame and WaitForFixedUpdate included, resumes on
            // the next frame; in Unity, WaitForEndOfFrame resumes at the end of the same frame.
            return true;
        }

        internal void Step()
        {
            try
            {
                if (!routine.MoveNext()) done = true;
                else wait = routine.Current;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                done = true;
            }
            yield_frame = FrameLoop.frame;
            yield_time = FrameLoop.time;
        }
    }

    public class YieldInstruction { }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public sealed class WaitForFixedUpdate : YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForSecondsRealtime : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSecondsRealtime(float seconds) { this.seconds = seconds; }
    }
}
