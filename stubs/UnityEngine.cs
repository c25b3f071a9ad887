// A stand-in for the Unity engine, not the engine: only the members that the launcher's scripts
// call, and a simulated clock that a host moves on frame by frame with MonoBehaviour.RunFrame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    public sealed class Coroutine
    {
        internal readonly IEnumerator routine;
        internal float resumeAt;

        internal Coroutine(IEnumerator routine)
        {
            this.routine = routine;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class MonoBehaviour
    {
        private static readonly List<Coroutine> _waiting = new List<Coroutine>();
        private static float _time;

        public bool enabled { get; set; } = true;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Coroutine(routine);
            Resume(coroutine);
            return coroutine;
        }

        public void StopCoroutine(Coroutine routine)
        {
            _waiting.Remove(routine);
        }

        /// <summary>
        /// Calls only this object's method and throws if it is missing, unlike Unity, which
        /// messages every component and logs an error when there is no receiver.
        /// </summary>
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(this, null);
        }

        /// <summary>
        /// Moves the clock on by deltaTime and resumes each routine whose wait has run out.
        /// </summary>
        public static void RunFrame(float deltaTime)
        {
            _time += deltaTime;
            foreach (var coroutine in _waiting.ToArray())
            {
                if (coroutine.resumeAt <= _time && _waiting.Remove(coroutine))
                {
                    Resume(coroutine);
                }
            }
        }

        private static void Resume(Coroutine coroutine)
        {
            if (coroutine.routine.MoveNext())
            {
                // Any yield but WaitForSeconds waits one frame, unlike Unity, which waits for a
                // yielded nested coroutine to finish.
                coroutine.resumeAt = _time + ((coroutine.routine.Current as WaitForSeconds)?.seconds ?? 0f);
                _waiting.Add(coroutine);
            }
        }
    }

    public static class Application
    {
        public static string dataPath { get; set; }

        public static event Action quitting;

        public static void Quit()
        {
            quitting?.Invoke();
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text { get; set; }
    }
}
