// Stand-in for the Unity engine: Time, Debug, Application, Screen, Input, PlayerPrefs (kept in a
// plain file) and Resources. The host (play/) sets the input state that a player's hands would.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; } = Engine.FrameTime;
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }

        public static void LogError(object message)
        {
            Engine.errors.Add(message?.ToString());
            Console.WriteLine("Error: " + message);
        }
    }

    public static class Application
    {
        /// <summary>
        /// Settable in this stub; in Unity Application.version is read-only and comes from the
        /// project's player settings.
        /// </summary>
        public static string version { get; set; } = "1.0";
    }

    public struct Resolution
    {
        public int width, height;
        public override string ToString() { return width + " x " + height; }
    }

    public enum ScreenOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation }

    public enum DeviceOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, FaceUp, FaceDown }

    /// <summary>A portrait screen by default; a landscape orientation swaps the sides.</summary>
    public static class Screen
    {
        static ScreenOrientation orientationField = ScreenOrientation.Portrait;

        /// <summary>
        /// The screen starts at 800 by 1280 in this stub and changes only when orientation is set;
        /// Unity reports the size of the real window or display.
        /// </summary>
        public static int width { get; private set; } = 800;
        public static int height { get; private set; } = 1280;
        public static bool autorotateToPortrait { get; set; } = true;
        public static bool autorotateToPortraitUpsideDown { get; set; } = true;
        public static bool autorotateToLandscapeLeft { get; set; } = true;
        public static bool autorotateToLandscapeRight { get; set; } = true;

        public static Resolution currentResolution { get { return new Resolution { width = width, height = height }; } }

        /// <summary>
        /// Only the current size is listed here; Unity lists the full-screen modes the monitor
        /// supports.
        /// </summary>
        public static Resolution[] resolutions { get { return new[] { currentResolution }; } }

        public static ScreenOrientation orientation
        {
            get { return orientationField; }
            set
            {
                orientationField = value;
                bool landscape = value == ScreenOrientation.LandscapeLeft || value == ScreenOrientation.LandscapeRight;
                int shortSide = Math.Min(width, height), longSide = Math.Max(width, height);
                width = landscape ? longSide : shortSide;
                height = landscape ? shortSide : longSide;
            }
        }

        internal static void Reset()
        {
            width = 800; height = 1280; orientationField = ScreenOrientation.Portrait;
        }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
    }

    /// <summary>The host sets what the player's hands do (mouse position, touches, device turn).</summary>
    public static class Input
    {
        /// <summary>
        /// These are settable in this stub so the host can play; in Unity they are read-only and
        /// filled from the real devices.
        /// </summary>
        public static Vector3 mousePosition { get; set; }
        public static DeviceOrientation deviceOrientation { get; set; }
        public static Touch[] touches { get; set; } = new Touch[0];
        public static int touchCount { get { return touches.Length; } }

        internal static void Reset()
        {
            mousePosition = Vector3.zero; deviceOrientation = DeviceOrientation.Unknown; touches = new Touch[0];
        }
    }

    /// <summary>Kept in a plain text file: the path in the environment variable GAME_PLAYERPREFS,
    /// else ~/.local/share/game/playerprefs.txt. Read at first use, written back at the end of a
    /// frame in which a value changed, and on Save.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, object> values;
        static bool dirty;

        public static string FilePath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("GAME_PLAYERPREFS");
                if (!string.IsNullOrEmpty(path)) return path;
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share", "game", "playerprefs.txt");
            }
        }

        static Dictionary<string, object> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, object>();
                if (File.Exists(FilePath))
                    foreach (string line in File.ReadAllLines(FilePath))
                    {
                        string[] parts = line.Split('\t');
                        if (parts.Length != 3) continue;
                        string key = Unescape(parts[1]), value = Unescape(parts[2]);
                        values[key] = parts[0] == "i" ? int.Parse(value) : parts[0] == "f" ? float.Parse(value, System.Globalization.CultureInfo.InvariantCulture) : (object)value;
                    }
                return values;
            }
        }

        static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n"); }

        static string Unescape(string s)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\\' && i + 1 < s.Length)
                {
                    char c = s[++i];
                    sb.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c);
                }
                else sb.Append(s[i]);
            }
            return sb.ToString();
        }

        static void Set(string key, object value) { Values[key] = value; dirty = true; }

        static T Get<T>(string key, T defaultValue) { return Values.TryGetValue(key, out object v) && v is T t ? t : defaultValue; }

        public static void SetInt(string key, int value) { Set(key, value); }
        public static void SetFloat(string key, float value) { Set(key, value); }
        public static void SetString(string key, string value) { Set(key, value); }
        public static int GetInt(string key, int defaultValue = 0) { return Get(key, defaultValue); }
        public static float GetFloat(string key, float defaultValue = 0f) { return Get(key, defaultValue); }
        public static string GetString(string key, string defaultValue = "") { return Get(key, defaultValue); }
        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static void DeleteKey(string key) { if (Values.Remove(key)) dirty = true; }

        public static void Save()
        {
            if (values == null) return;
            string dir = Path.GetDirectoryName(FilePath);
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            File.WriteAllLines(FilePath, values.Select(kv =>
                (kv.Value is int ? "i" : kv.Value is float ? "f" : "s") + "\t" + Escape(kv.Key) + "\t" +
                Escape(kv.Value is float f ? f.ToString("R", System.Globalization.CultureInfo.InvariantCulture) : kv.Value.ToString())));
            dirty = false;
        }

        internal static void Flush() { if (dirty) Save(); }

        /// <summary>Forgets what was read, so the next use reads the file again (a new program run).</summary>
        internal static void Reset() { values = null; dirty = false; }
    }

    public static class Resources
    {
        /// <summary>The declared prefab of that name; else a blank placeholder (the other assets
        /// the game loads by name are animator controllers).</summary>
        public static Object Load(string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            GameObject prefab = Engine.FindPrefab(path, false);
            if (prefab != null) return prefab;
            // Unity returns null when no asset has that path; here any unknown name gives a
            // placeholder.
            return Engine.Placeholder(typeof(RuntimeAnimatorController), path);
        }
    }
}
