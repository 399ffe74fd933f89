// Stand-in for the Unity engine (not the engine itself): maths, time, input, saved settings,
// resources and web requests, as the game's scripts call them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 up => new Vector3(0, 1, 0);
        public static Vector3 right => new Vector3(1, 0, 0);
        public static Vector3 left => new Vector3(-1, 0, 0);
        public static Vector3 forward => new Vector3(0, 0, 1);

        public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public static Vector3 operator *(float d, Vector3 a) => a * d;
        public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);

        public static float Distance(Vector3 a, Vector3 b) => (a - b).magnitude;

        public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);

        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
        {
            float d = Distance(current, target);
            return d <= maxDistanceDelta || d == 0 ? target : current + (target - current) / d * maxDistanceDelta;
        }

        public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
    }

    public struct Quaternion
    {
        /// <summary>
        /// This stub's Quaternion holds no components, so identity is just the empty default. In
        /// Unity, identity is the rotation (0, 0, 0, 1).
        /// </summary>
        public static Quaternion identity => new Quaternion();
    }

    public static class Mathf
    {
        public static float Sin(float f) => (float)Math.Sin(f);
        public static float Abs(float f) => Math.Abs(f);
        public static int RoundToInt(float f) => (int)Math.Round(f);
    }

    public static class Random
    {
        static System.Random rng = new System.Random();
        public static void InitState(int seed) => rng = new System.Random(seed);
        public static int Range(int min, int max) => min >= max ? min : rng.Next(min, max);
    }

    public static class Time
    {
        public static float deltaTime, time, timeSinceLevelLoad;
        public static float fixedDeltaTime = 0.02f;
        public static float timeScale = 1f;

        internal static void Advance(float unscaled)
        {
            deltaTime = unscaled * timeScale;
            time += deltaTime;
            timeSinceLevelLoad += deltaTime;
        }

        internal static void Reset()
        {
            deltaTime = time = timeSinceLevelLoad = 0;
            fixedDeltaTime = 0.02f;
            timeScale = 1f;
        }
    }

    /// <summary>
    /// Only four keys exist here, numbered 0 to 3, so Enum.TryParse in Program fails for any other
    /// key name. Unity's KeyCode defines many more keys, and its Space is 32.
    /// </summary>
    public enum KeyCode { None, Space, LeftArrow, RightArrow }

    public static class Input
    {
        static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>(), down = new HashSet<KeyCode>();
        static bool held, wasHeld, nextHeld;
        static Vector3 nextPosition;

        public static Vector3 mousePosition { get; private set; }
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
        /// <summary>
        /// Only button 0 is tracked, so buttons 1 and 2 always read false here. Unity reports the
        /// right and middle buttons.
        /// </summary>
        public static bool GetMouseButtonDown(int button) => button == 0 && held && !wasHeld;
        public static bool GetMouseButtonUp(int button) => button == 0 && !held && wasHeld;

        /// <summary>Host: the key reads as pressed down during the next frame.</summary>
        public static void Press(KeyCode key) => pressed.Add(key);

        /// <summary>Host: the state of mouse button 0 (or one finger) from the next frame on.</summary>
        public static void Mouse(bool buttonHeld, Vector3 position)
        {
            nextHeld = buttonHeld;
            nextPosition = position;
        }

        internal static void NextFrame()
        {
            down.Clear();
            down.UnionWith(pressed);
            pressed.Clear();
            wasHeld = held;
            held = nextHeld;
            mousePosition = nextPosition;
        }

        internal static void Reset()
        {
            pressed.Clear();
            down.Clear();
            held = wasHeld = nextHeld = false;
        }
    }

    /// <summary>Saved settings, kept in memory.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();

        static T Get<T>(string key) => prefs.TryGetValue(key, out object v) && v is T t ? t : default;

        public static int GetInt(string key) => Get<int>(key);
        public static float GetFloat(string key) => Get<float>(key);
        public static string GetString(string key) => Get<string>(key) ?? "";
        public static void SetInt(string key, int value) => prefs[key] = value;
        public static void SetFloat(string key, float value) => prefs[key] = value;
        public static void SetString(string key, string value) => prefs[key] = value;
        public static void DeleteAll() => prefs.Clear();
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Resources
    {
        /// <summary>Finds an asset only where a file of that name lies in the Resources folder beside the build.</summary>
        public static T Load<T>(string path) where T : Object, new()
        {
            string dir = Path.Combine(AppContext.BaseDirectory, "Resources");
            // What is returned is a new empty T that carries only the name, and the file's content
            // is never read. Unity loads the asset itself.
            return Directory.Exists(dir) && Directory.GetFiles(dir, path + ".*").Length > 0 ? new T { name = path } : null;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class AsyncOperation
    {
        internal int scene;
        public bool allowSceneActivation = true;
        public float progress { get; internal set; }
        public bool isDone { get; internal set; }
    }

    /// <summary>A web request: a real HTTP GET, which follows the standard proxy settings.</summary>
    public class WWW
    {
        readonly Task<string> request;

        public WWW(string url) { request = Get(url); }

        async Task<string> Get(string url)
        {
            try
            {
                using HttpClient client = new HttpClient();
                HttpResponseMessage response = await client.GetAsync(url);
                if (!response.IsSuccessStatusCode) error = (int)response.StatusCode + " " + response.ReasonPhrase;
                return await response.Content.ReadAsStringAsync();
            }
            catch (Exception e)
            {
                error = e.Message;
                return "";
            }
        }

        public bool isDone => request.IsCompleted;
        public string text => request.Result;
        public string error { get; private set; }

        public static string EscapeURL(string s) => WebUtility.UrlEncode(s);
    }
}
