// Stands in for the Unity engine: time, the log, saved settings and the player loop.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        internal static float time;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    // Kept in memory for the run.
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) => ints.TryGetValue(key, out var value) ? value : 0;

        public static void SetInt(string key, int value) => ints[key] = value;
    }

    // The host's part of the engine: it runs frames, places clicks and clears the scene.
    public static class PlayerLoop
    {
        static readonly List<(MonoBehaviour behaviour, string method, float due)> invokes = new List<(MonoBehaviour, string, float)>();

        internal static void Schedule(MonoBehaviour behaviour, string method, float delay) => invokes.Add((behaviour, method, Time.time + delay));

        // Start for each behaviour that has not started, then Update, then the Invoke calls that fell due, then OnGUI.
        public static void RunFrame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            foreach (var behaviour in Behaviours())
            {
                if (!behaviour.started && behaviour.Runs)
                {
                    behaviour.started = true;
                    behaviour.Call("Start");
                }
            }
            CallStarted("Update");
            var due = invokes.Where(i => i.due <= Time.time).OrderBy(i => i.due).ToList();
            invokes.RemoveAll(i => i.due <= Time.time);
            foreach (var (behaviour, method, _) in due)
            {
                if (behaviour.Runs)
                    behaviour.Call(method);
            }
            CallStarted("OnGUI");
            GUI.click = null;
        }

        // A click at screen pixel x, y in the next frame.
        public static void Click(float x, float y) => GUI.click = new Vector3(x, y, 0);

        public static void NewScene()
        {
            foreach (var gameObject in GameObject.scene.ToArray())
                Object.Destroy(gameObject);
            invokes.Clear();
        }

        static void CallStarted(string method)
        {
            foreach (var behaviour in Behaviours())
            {
                if (behaviour.started && behaviour.Runs)
                    behaviour.Call(method);
            }
        }

        static MonoBehaviour[] Behaviours() => GameObject.scene.ToArray().SelectMany(o => o.components.OfType<MonoBehaviour>()).ToArray();
    }
}
