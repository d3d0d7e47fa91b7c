// Stand-in for UnityEngine's immediate-mode GUI. Each frame's controls are recorded (kind, screen rect, text) so
// the host can read what OnGUI shows; a button is clicked, and a text field focused, by the mouse going up (or
// down) inside its rect on screen, and a focused field takes the frame's Input.inputString.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    // Passed to the controls by the scripts; the look is not drawn.
    public class GUIStyle { }

    public static class GUI
    {
        public class Control
        {
            public string kind;
            public Rect rect;
            public string text;
            public Texture image;
            public int depth;
        }

        static List<Control> frame = new List<Control>();
        static int focus = -1;

        // The controls drawn in the last frame, in the order OnGUI drew them.
        public static IReadOnlyList<Control> controls { get { return frame; } }
        public static Matrix4x4 matrix = Matrix4x4.identity;
        public static int depth;
        public static bool enabled = true;

        internal static void BeginFrame()
        {
            frame = new List<Control>();
            matrix = Matrix4x4.identity;
            depth = 0;
        }

        internal static void Reset() { BeginFrame(); focus = -1; }

        static Control Add(string kind, Rect r, string text, Texture image)
        {
            Vector3 a = matrix.MultiplyPoint(new Vector3(r.x, r.y, 0)), b = matrix.MultiplyPoint(new Vector3(r.xMax, r.yMax, 0));
            var c = new Control { kind = kind, rect = new Rect(a.x, a.y, b.x - a.x, b.y - a.y), text = text, image = image, depth = depth };
            frame.Add(c);
            return c;
        }

        // GUI space has y growing down from the top of the screen.
        static bool MouseIn(Control c)
        {
            return c.rect.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y));
        }

        public static void Label(Rect r, string text) { Add("Label", r, text, null); }
        public static void Label(Rect r, string text, GUIStyle style) { Add("Label", r, text, null); }
        public static void Label(Rect r, Texture image) { Add("Label", r, null, image); }
        public static void Label(Rect r, Texture image, GUIStyle style) { Add("Label", r, null, image); }
        public static void Box(Rect r, string text) { Add("Box", r, text, null); }
        public static void Box(Rect r, string text, GUIStyle style) { Add("Box", r, text, null); }
        public static void Box(Rect r, Texture image) { Add("Box", r, null, image); }
        public static void Box(Rect r, Texture image, GUIStyle style) { Add("Box", r, null, image); }

        public static bool Button(Rect r, string text) { return Button(r, text, null); }
        public static bool Button(Rect r, string text, GUIStyle style)
        {
            Control c = Add("Button", r, text, null);
            return enabled && Input.GetMouseButtonUp(0) && MouseIn(c);
        }
        public static bool Button(Rect r, Texture image) { return Button(r, image, null); }
        public static bool Button(Rect r, Texture image, GUIStyle style)
        {
            Control c = Add("Button", r, null, image);
            return enabled && Input.GetMouseButtonUp(0) && MouseIn(c);
        }

        public static string TextField(Rect r, string text) { return TextField(r, text, -1, null); }
        public static string TextField(Rect r, string text, int maxLength) { return TextField(r, text, maxLength, null); }
        public static string TextField(Rect r, string text, GUIStyle style) { return TextField(r, text, -1, style); }
        public static string TextField(Rect r, string text, int maxLength, GUIStyle style)
        {
            Control c = Add("TextField", r, text, null);
            int id = frame.Count - 1;
            if (Input.GetMouseButtonDown(0)) focus = MouseIn(c) ? id : (focus == id ? -1 : focus);
            if (focus != id || Input.inputString.Length == 0) return text;
            foreach (char ch in Input.inputString)
            {
                if (ch == '\b') { if (text.Length > 0) text = text.Substring(0, text.Length - 1); }
                else if (maxLength < 0 || text.Length < maxLength) text += ch;
            }
            c.text = text;
            return text;
        }
    }
}
