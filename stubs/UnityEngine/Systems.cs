/*
 * Stand-in for the Unity engine's static services (namespace UnityEngine): Time on scaled time,
 * Input fed by the host, PlayerPrefs kept in memory, Debug printing, Application, Screen,
 * QualitySettings, AudioListener, Gizmos (prints each new line it draws) and the Header and
 * AddComponentMenu attributes.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        static double scaledTime, realTime;
        static float frameDelta;
        internal static bool inFixedStep;

        public static float timeScale = 1f;
        public static float fixedDeltaTime = 0.02f;
        public static int frameCount { get; private set; }
        public static float time { get { return (float)scaledTime; } }
        internal static double timeAsDouble { get { return scaledTime; } }
        public static float unscaledTime { get { return (float)realTime; } }
        public static float deltaTime { get { return inFixedStep ? fixedDeltaTime : frameDelta * timeScale; } }

        internal static void Advance(float dt)
        {
            frameCount++;
            frameDelta = dt;
            scaledTime += (double)dt * timeScale;
            realTime += dt;
        }
        internal static void Reset()
        {
            scaledTime = 0; realTime = 0; frameDelta = 0; frameCount = 0; timeScale = 1f;
        }
    }

    public static class Input
    {
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        static readonly HashSet<string> buttons = new HashSet<string>();
        static readonly HashSet<string> keysDown = new HashSet<string>();
        static readonly HashSet<string> keysHeld = new HashSet<string>();

        /// <summary>
        /// An axis, button or key name that was never set gives 0 or false here, whereas Unity
        /// throws an ArgumentException for names that are not defined in its input settings.
        /// </summary>
        public static float GetAxis(string name) { return axes.TryGetValue(name, out float v) ? v : 0f; }
        public static bool GetButton(string name) { return buttons.Contains(name); }
        public static bool GetKey(string name) { return keysHeld.Contains(name) || keysDown.Contains(name); }
        public static bool GetKeyDown(string name) { return keysDown.Contains(name); }

        /// <summary>Host side: an axis value that holds until changed.</summary>
        public static void SetAxis(string name, float value) { axes[name] = value; }
        /// <summary>Host side: a button held (true) or released.</summary>
        public static void SetButton(string name, bool held) { if (held) buttons.Add(name); else buttons.Remove(name); }
        /// <summary>Host side: a key pressed for the next frame.</summary>
        public static void PressKey(string name) { keysDown.Add(name); }
        /// <summary>Host side: a key held until released.</summary>
        public static void HoldKey(string name, bool held) { if (held) keysHeld.Add(name); else keysHeld.Remove(name); }

        internal static void EndFrame() { keysDown.Clear(); }
        internal static void Reset() { axes.Clear(); buttons.Clear(); keysDown.Clear(); keysHeld.Clear(); }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { return ints.TryGetValue(key, out int v) ? v : defaultValue; }
        public static void SetInt(string key, int value) { ints[key] = value; }
        public static bool HasKey(string key) { return ints.ContainsKey(key); }
        public static void DeleteAll() { ints.Clear(); }
        /// <summary>
        /// This is empty because values live only in this process's memory, whereas Unity writes
        /// them to disk.
        /// </summary>
        public static void Save() { }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
        public static void LogError(object message) { Console.WriteLine("Error: " + message); }
    }

    public static class Application
    {
        public static string loadedLevelName { get { return Engine.CurrentScene; } }
        public static int loadedLevel { get { return Engine.CurrentSceneIndex; } }
        public static void ExternalEval(string script) { Console.WriteLine("[page script] " + script); }
        public static void ExternalCall(string functionName, params object[] args)
        {
            Console.WriteLine("[page call] " + functionName + "(" + string.Join(", ", args) + ")");
        }
        public static void Quit() { Console.WriteLine("[quit]"); Engine.QuitRequested = true; }
    }

    public static class Screen
    {
        /// <summary>
        /// These are fixed values that any code may overwrite, whereas in Unity they are read-only
        /// and report the real window size.
        /// </summary>
        public static int width = 960;
        public static int height = 600;
        public static bool fullScreen;
    }

    public static class QualitySettings
    {
        static int level = 1;
        public static int GetQualityLevel() { return level; }
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { level = index; }
    }

    public static class AudioListener
    {
        public static float volume = 1f;
    }

    public static class Gizmos
    {
        static readonly HashSet<string> drawn = new HashSet<string>();
        public static Color color = Color.white;
        public static void DrawLine(Vector3 from, Vector3 to) { Print("line " + from + " -> " + to); }
        public static void DrawWireSphere(Vector3 center, float radius) { Print("wire sphere " + center + " r " + radius); }
        static void Print(string what) { if (drawn.Add(what + " " + color)) Console.WriteLine("[gizmo] " + what + " " + color); }
        internal static void Reset() { drawn.Clear(); }
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public sealed class HeaderAttribute : Attribute
    {
        public readonly string header;
        public HeaderAttribute(string header) { this.header = header; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute
    {
        /// <summary>
        /// menuName is ignored, whereas Unity uses it to place the script in the editor's Add
        /// Component menu.
        /// </summary>
        public AddComponentMenu(string menuName) { }
    }
}
