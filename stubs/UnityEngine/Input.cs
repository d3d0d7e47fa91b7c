// Stand-in for UnityEngine.Input: the host presses and releases keys, mouse buttons and touches, and types text,
// before it steps a frame; the "down" and "up" states last for that one frame.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Held keys and buttons persist across frames, while the down and up sets last for one frame;
    /// KeyCode has only a few of Unity's keys.
    /// </summary>
    public enum KeyCode { None, Backspace, Return, Escape, Space, A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z, Mouse0, Mouse1 }
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        static readonly bool[] mouseHeld = new bool[3], mouseDown = new bool[3], mouseUp = new bool[3];

        public static Vector3 mousePosition;
        public static string inputString = "";
        public static readonly List<Touch> touches = new List<Touch>();

        public static int touchCount { get { return touches.Count; } }
        public static Touch GetTouch(int index) { return touches[index]; }

        public static void SetKey(KeyCode key, bool pressed)
        {
            if (pressed && held.Add(key)) down.Add(key);
            if (!pressed && held.Remove(key)) up.Add(key);
        }
        public static void SetMouseButton(int button, bool pressed)
        {
            if (pressed && !mouseHeld[button]) mouseDown[button] = true;
            if (!pressed && mouseHeld[button]) mouseUp[button] = true;
            mouseHeld[button] = pressed;
        }

        public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return up.Contains(key); }
        public static bool GetKeyDown(string key) { return GetKeyDown(Parse(key)); }
        public static bool GetKeyUp(string key) { return GetKeyUp(Parse(key)); }
        /// <summary>
        /// An unknown name parses to None, so GetKeyDown and GetKeyUp return false instead of
        /// throwing an ArgumentException as Unity does.
        /// </summary>
        static KeyCode Parse(string key) { return System.Enum.TryParse(key, true, out KeyCode k) ? k : KeyCode.None; }

        public static bool GetMouseButton(int button) { return mouseHeld[button]; }
        public static bool GetMouseButtonDown(int button) { return mouseDown[button]; }
        public static bool GetMouseButtonUp(int button) { return mouseUp[button]; }

        internal static void EndFrame()
        {
            down.Clear();
            up.Clear();
            for (int i = 0; i < 3; i++) mouseDown[i] = mouseUp[i] = false;
            inputString = "";
        }

        internal static void Reset()
        {
            EndFrame();
            held.Clear();
            for (int i = 0; i < 3; i++) mouseHeld[i] = false;
            touches.Clear();
            mousePosition = Vector3.zero;
        }
    }
}
