// Stand-in for UnityEngine.WWW and WWWForm. A file:// URL is read from disk at once (text, bytes, texture, or
// an error when it is missing); no network is reached, so any other URL ends with an error.
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace UnityEngine
{
    public class WWW
    {
        public string url { get; private set; }
        public byte[] bytes { get; private set; }
        public string error { get; private set; }
        public bool isDone { get { return true; } }
        public float progress { get { return 1f; } }
        public string text { get { return bytes == null ? "" : Encoding.UTF8.GetString(bytes); } }

        public Texture2D texture
        {
            get
            {
                var t = new Texture2D(2, 2);
                if (bytes != null) t.LoadImage(bytes);
                return t;
            }
        }

        public WWW(string url) : this(url, null) { }
        public WWW(string url, WWWForm form)
        {
            this.url = url;
            if (!url.StartsWith("file://")) { error = "Could not resolve host: no network"; return; }
            string path = WebUtility.UrlDecode(url.Substring("file://".Length).Replace("+", "%2B"));
            if (File.Exists(path)) bytes = File.ReadAllBytes(path);
            else error = "Couldn't open file " + path;
        }

        // Spaces become '+', everything but letters, digits and -_.!*'() is %-escaped.
        public static string EscapeURL(string s) { return WebUtility.UrlEncode(s); }
    }

    public class WWWForm
    {
        // The fields and files added, by name, in order.
        public readonly List<KeyValuePair<string, object>> fields = new List<KeyValuePair<string, object>>();
        public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, object>(fieldName, value)); }
        public void AddField(string fieldName, int value) { AddField(fieldName, value.ToString()); }
        public void AddBinaryData(string fieldName, byte[] contents) { AddBinaryData(fieldName, contents, null); }
        public void AddBinaryData(string fieldName, byte[] contents, string fileName)
        {
            fields.Add(new KeyValuePair<string, object>(fieldName, contents));
        }
        public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType) { AddBinaryData(fieldName, contents, fileName); }
    }
}
