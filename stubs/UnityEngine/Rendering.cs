// Stand-in for UnityEngine's rendering types. The renderer is not rebuilt: a camera renders blank pixels into
// its target; textures hold real pixels, encode real PNG files (StbImageWriteSharp) and decode them (StbImageSharp);
// Resources reads the placeholder files copied beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public enum TextureFormat { ARGB32, RGB24, RGBA32 }
    public enum LightShadows { None, Hard, Soft }

    public class Texture : Object
    {
        public virtual int width { get; protected set; }
        public virtual int height { get; protected set; }
    }

    public class Texture2D : Texture
    {
        Color32[] pixels;

        public Texture2D(int width, int height) { Resize(width, height); }
        /// <summary>
        /// The format and mipmap flag are ignored: pixels are always held as Color32, where Unity
        /// stores the texture in the requested format.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height) { }

        void Resize(int w, int h)
        {
            width = w;
            height = h;
            pixels = new Color32[w * h];
        }


        // Copies the rectangle of the active render texture (or of the blank screen) to (destX, destY).
        public void ReadPixels(Rect source, int destX, int destY)
        {
            RenderTexture from = RenderTexture.active;
            for (int y = 0; y < (int)source.height; y++)
                for (int x = 0; x < (int)source.width; x++)
                {
                    int tx = destX + x, ty = destY + y, sx = (int)source.x + x, sy = (int)source.y + y;
                    if (tx < 0 || ty < 0 || tx >= width || ty >= height) continue;
                    pixels[ty * width + tx] = from != null && sx < from.width && sy < from.height ? from.pixels[sy * from.width + sx] : new Color32(0, 0, 0, 255);
                }
        }

        // PNG rows run top to bottom; texture rows run bottom to top, as in Unity.
        public byte[] EncodeToPNG()
        {
            var data = new byte[width * height * 4];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    Color32 c = pixels[(height - 1 - y) * width + x];
                    int i = (y * width + x) * 4;
                    data[i] = c.r; data[i + 1] = c.g; data[i + 2] = c.b; data[i + 3] = c.a;
                }
            using (var stream = new MemoryStream())
            {
                new StbImageWriteSharp.ImageWriter().WritePng(data, width, height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, stream);
                return stream.ToArray();
            }
        }

        public bool LoadImage(byte[] data)
        {
            StbImageSharp.ImageResult image;
            try { image = StbImageSharp.ImageResult.FromMemory(data, StbImageSharp.ColorComponents.RedGreenBlueAlpha); }
            catch (Exception) { return false; }
            Resize(image.Width, image.Height);
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    int i = (y * width + x) * 4;
                    pixels[(height - 1 - y) * width + x] = new Color32(image.Data[i], image.Data[i + 1], image.Data[i + 2], image.Data[i + 3]);
                }
            return true;
        }
    }

    public class RenderTexture : Texture
    {
        internal Color32[] pixels;
        public static RenderTexture active;

        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
            pixels = new Color32[width * height];
        }
    }

    public class Sprite : Object
    {
        public Texture2D texture;
        public Rect rect;
    }

    public class Shader : Object
    {
        public static int globalMaximumLOD = int.MaxValue;
        /// <summary>
        /// Any name gives a new Shader here, whereas Unity's Shader.Find returns null for a shader
        /// it cannot find.
        /// </summary>
        public static Shader Find(string name) { return new Shader { name = name }; }
    }

    public static class QualitySettings
    {
        static int level = 5;
        public static int GetQualityLevel() { return level; }
        public static void SetQualityLevel(int index) { level = index; }
    }

    public class Material : Object, ICloneableState
    {
        public Texture mainTexture;
        public Color color = Color.white;
        public Shader shader;

        public Material() { }
        public Material(Material source) { mainTexture = source.mainTexture; color = source.color; shader = source.shader; }

        // Where the texture is drawn from: nothing is drawn, so nothing keeps it.
        public void SetTextureOffset(string property, Vector2 offset) { }
        public void SetTextureScale(string property, Vector2 scale) { }
        object ICloneableState.CloneState() { return new Material(this) { name = name }; }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();
        public string sortingLayerName = "Default";
    }

    public class MeshRenderer : Renderer { }
    public class SpriteRenderer : Renderer { public Sprite sprite; public Color color = Color.white; }

    public class Camera : Behaviour
    {
        public RenderTexture targetTexture;
        public Color backgroundColor = Color.clear;
        public float fieldOfView = 60f;
        public bool orthographic;
        public float orthographicSize = 5f;
        public float nearClipPlane = 0.3f;

        public static Camera main
        {
            get { return Host.Live().Where(g => g.tag == "MainCamera" && g.activeInHierarchy).Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled); }
        }

        public float aspect { get { return (float)Screen.width / Screen.height; } }

        // Fills the target with the background colour: the scene itself is not drawn.
        public void Render()
        {
            if (targetTexture != null)
                for (int i = 0; i < targetTexture.pixels.Length; i++) targetTexture.pixels[i] = backgroundColor;
        }

        // The view-space direction (camera looks along +z) through a screen point, scaled so that z is 1.
        Vector3 ViewDirection(Vector3 p)
        {
            float halfH = orthographic ? orthographicSize : (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            float nx = (p.x / Screen.width) * 2 - 1, ny = (p.y / Screen.height) * 2 - 1;
            return new Vector3(nx * halfH * aspect, ny * halfH, 1);
        }

        public Ray ScreenPointToRay(Vector3 p)
        {
            Vector3 v = ViewDirection(p);
            if (orthographic)
                return new Ray(transform.TransformPoint(new Vector3(v.x, v.y, nearClipPlane)), transform.forward);
            return new Ray(transform.position, transform.rotation * v);
        }

        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            Vector3 v = ViewDirection(p);
            Vector3 local = orthographic ? new Vector3(v.x, v.y, p.z) : v * p.z;
            return transform.position + transform.rotation * local;
        }

    }

    public class Light : Behaviour
    {
        public LightShadows shadows;
        public Color color = Color.white;
    }

    public class LineRenderer : Renderer
    {
        public readonly List<Vector3> positions = new List<Vector3> { Vector3.zero, Vector3.zero };
        public void SetPosition(int index, Vector3 position) { positions[index] = position; }
    }

    public class GUITexture : Behaviour
    {
        public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        public Texture texture;
    }

    // Loads the placeholder art in the program's Resources/ folder: "name.png" is a texture or a sprite, and a
    // folder of them is what LoadAll gives (in name order).
    public static class Resources
    {
        static string Root { get { return Path.Combine(Application.dataPath, "Resources"); } }

        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }
        /// <summary>
        /// Only .png files under Resources are looked up, and the untyped overload asks for a
        /// Texture2D, while Unity's Resources.Load loads any asset type and its untyped overload
        /// returns whatever asset is at the path.
        /// </summary>
        public static Object Load(string path) { return Load(path, typeof(Texture2D)); }
        public static Object Load(string path, Type type)
        {
            string file = Path.Combine(Root, path + ".png");
            return File.Exists(file) ? FromFile(file, type) : null;
        }

        public static T[] LoadAll<T>(string path) where T : Object
        {
            string dir = Path.Combine(Root, path);
            if (!Directory.Exists(dir)) return Load<T>(path) is T one ? new[] { one } : new T[0];
            return Directory.GetFiles(dir, "*.png").OrderBy(f => f.Length).ThenBy(f => f, StringComparer.Ordinal)
                .Select(f => FromFile(f, typeof(T)) as T).Where(o => o != null).ToArray();
        }

        static Object FromFile(string file, Type type)
        {
            var texture = new Texture2D(1, 1) { name = Path.GetFileNameWithoutExtension(file) };
            texture.LoadImage(File.ReadAllBytes(file));
            if (type == typeof(Sprite))
                return new Sprite { name = texture.name, texture = texture, rect = new Rect(0, 0, texture.width, texture.height) };
            return type.IsInstanceOfType(texture) ? texture : null;
        }

    }
}
