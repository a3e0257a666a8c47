// Stand-in for the Unity engine's player loop: the scene's roots, the simulated clock, Start, FixedUpdate,
// Update, Invoke and Destroy, and the log of the exceptions that these threw.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FrameTime = 0.02f;

        internal static readonly List<Transform> roots = new List<Transform>();
        internal static readonly List<(MonoBehaviour target, string method, double due)> invokes = new List<(MonoBehaviour, string, double)>();
        internal static readonly List<Object> destroys = new List<Object>();
        internal static double time;
        private static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

        // Each exception thrown from a script, with its stack trace.
        public static readonly List<string> Log = new List<string>();

        public static bool QuitRequested { get; internal set; }

        public static IReadOnlyList<Transform> Roots => roots;

        // Takes the object out of the scene: it stands for a prefab, is never found and never runs.
        public static void MakePrefab(GameObject go) => roots.Remove(go.transform);

        public static void Reset()
        {
            roots.Clear();
            invokes.Clear();
            destroys.Clear();
            started.Clear();
            Log.Clear();
            time = 0;
            QuitRequested = false;
        }

        public static void Frame()
        {
            time += FrameTime;
            List<MonoBehaviour> behaviours = StartPending();
            foreach (MonoBehaviour b in behaviours) Call(b, "FixedUpdate");
            foreach (MonoBehaviour b in behaviours) Call(b, "Update");
            foreach (var due in invokes.FindAll(i => i.due <= time + 1e-6))
            {
                invokes.Remove(due);
                if (due.target != null) Call(due.target, due.method);
            }
            foreach (Object obj in destroys.ToArray())
            {
                if (obj is GameObject go) Remove(go);
                else if (obj is Component c && !c.destroyed) { c.destroyed = true; c.gameObject.components.Remove(c); }
            }
            destroys.Clear();
        }

        // Start on each component in the scene not yet started, as Unity has it before an object takes input.
        public static List<MonoBehaviour> StartPending()
        {
            List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
            foreach (Transform root in roots.ToArray()) Collect(root, behaviours);
            foreach (MonoBehaviour b in behaviours)
                if (started.Add(b)) Call(b, "Start");
            return behaviours;
        }

        // Runs an action as Unity runs a script's callback: an exception is logged and the frame goes on.
        public static void Run(Action action)
        {
            try { action(); }
            catch (Exception e) { Log.Add((e is TargetInvocationException t ? t.InnerException : e).ToString()); }
        }

        private static void Call(MonoBehaviour b, string method)
        {
            if (b.destroyed) return;
            MethodInfo m = b.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (m != null) Run(() => m.Invoke(b, null));
        }

        private static void Collect(Transform t, List<MonoBehaviour> into)
        {
            foreach (Component c in t.gameObject.components)
                if (c is MonoBehaviour b) into.Add(b);
            foreach (Transform child in t.children) Collect(child, into);
        }

        private static void Remove(GameObject go)
        {
            if (go.destroyed) return;
            go.transform.SetParent(null);
            roots.Remove(go.transform);
            MarkDestroyed(go);
        }

        private static void MarkDestroyed(GameObject go)
        {
            go.destroyed = true;
            foreach (Component c in go.components) c.destroyed = true;
            foreach (Transform child in go.transform.children) MarkDestroyed(child.gameObject);
        }
    }
}
