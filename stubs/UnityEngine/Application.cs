// Stand-in for UnityEngine's Application, PlayerPrefs, Time, Screen and Debug: plain state that the host sets
// and the scripts read, with the engine's defaults.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        // The scene list of the build settings: LoadLevel(int) reads names from it, LoadLevel(string) adds new ones.
        public static readonly List<string> levels = new List<string>();
        // What OpenURL was asked to open, in order.
        public static readonly List<string> openedURLs = new List<string>();

        public static string loadedLevelName { get; private set; } = "";
        public static int loadedLevel { get; private set; }
        public static bool isLoadingLevel { get { return Host.LevelPending; } }
        public static bool isEditor { get { return false; } }
        public static bool quit { get; private set; }

        // The folder of saved data: the HVR_PERSISTENT_DATA_PATH setting, else a folder under the temp folder.
        public static string persistentDataPath
        {
            get
            {
                string p = Environment.GetEnvironmentVariable("HVR_PERSISTENT_DATA_PATH");
                if (string.IsNullOrEmpty(p)) p = Path.Combine(Path.GetTempPath(), "HumanVsRobots");
                Directory.CreateDirectory(p);
                return p;
            }
        }
        public static string dataPath { get { return AppContext.BaseDirectory.TrimEnd('/', '\\'); } }
        public static string streamingAssetsPath { get { return dataPath + "/StreamingAssets"; } }

        public static void LoadLevel(string name)
        {
            int index = levels.IndexOf(name);
            if (index < 0) { levels.Add(name); index = levels.Count - 1; }
            Load(name, index);
        }
        public static void LoadLevel(int index) { Load(index < levels.Count ? levels[index] : "", index); }

        // As in the engine, a load asked during a frame takes effect at the end of that frame; until then the old
        // scene's name and index stay and isLoadingLevel is true.
        static void Load(string name, int index)
        {
            nextLevelName = name;
            nextLevel = index;
            Debug.Log("LoadLevel " + (name == "" ? index.ToString() : name));
            Host.LoadLevel();
        }
        static string nextLevelName;
        static int nextLevel;

        internal static void LevelLoaded()
        {
            loadedLevelName = nextLevelName;
            loadedLevel = nextLevel;
            Time.timeSinceLevelLoad = 0;
        }

        public static void OpenURL(string url)
        {
            openedURLs.Add(url);
            Debug.Log("OpenURL " + url);
        }

        public static void Quit() { quit = true; Host.Quit(); }

        // Writes a PNG of the screen's size (the renderer is not rebuilt, so its pixels are blank).
        public static void CaptureScreenshot(string filename)
        {
            string path = Path.IsPathRooted(filename) ? filename : Path.Combine(persistentDataPath, filename);
            File.WriteAllBytes(path, new Texture2D(Screen.width, Screen.height).EncodeToPNG());
        }

        internal static void Reset()
        {
            levels.Clear();
            openedURLs.Clear();
            loadedLevelName = "";
            loadedLevel = 0;
            quit = false;
        }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static int GetInt(string key) { return values.TryGetValue(key, out object v) && v is int i ? i : 0; }
        public static string GetString(string key) { return values.TryGetValue(key, out object v) && v is string s ? s : ""; }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static void SetString(string key, string value) { values[key] = value; }
        public static void DeleteAll() { values.Clear(); }
    }

    public static class Time
    {
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float realtimeSinceStartup { get; private set; }
        public static float timeSinceLevelLoad { get; internal set; }
        public static int frameCount { get; private set; }
        public static float timeScale = 1f;

        internal static void Advance(float seconds)
        {
            realtimeSinceStartup += seconds;
            deltaTime = seconds * timeScale;
            time += deltaTime;
            timeSinceLevelLoad += deltaTime;
            frameCount++;
        }

        internal static void Reset()
        {
            time = deltaTime = realtimeSinceStartup = timeSinceLevelLoad = 0;
            frameCount = 0;
            timeScale = 1f;
        }
    }

    public enum ScreenOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation }

    public struct Resolution
    {
        public int width, height, refreshRate;
    }

    public static class Screen
    {
        public static int width = 640;
        public static int height = 960;
        public static bool fullScreen;
        public static ScreenOrientation orientation = ScreenOrientation.Unknown;
        public static Resolution currentResolution { get { return new Resolution { width = width, height = height, refreshRate = 60 }; } }
        public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
    }

    public static class Debug
    {
        // Every line logged, in order, so the host can read what the scripts reported.
        public static readonly List<string> lines = new List<string>();

        public static void Log(object message) { Write("", message); }
        public static void LogWarning(object message) { Write("Warning: ", message); }
        public static void LogError(object message) { Write("Error: ", message); }

        static void Write(string kind, object message)
        {
            lines.Add(kind + message);
            if (Environment.GetEnvironmentVariable("HVR_LOG") == "1") Console.WriteLine(kind + message);
        }
    }
}
