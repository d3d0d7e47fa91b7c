// Stand-in for the Facebook SDK (FB, FBResult, Facebook.HttpMethod). Init answers at once, Login logs in,
// API keeps what was posted and answers through the callback, Logout logs out. No network is reached.
using System.Collections.Generic;
using UnityEngine;

namespace Facebook
{
    public enum HttpMethod { GET, POST, DELETE }
}

public delegate void InitDelegate();
public delegate void HideUnityDelegate(bool isUnityShown);
public delegate void FacebookDelegate(FBResult result);

public class FBResult
{
    public string Text { get; private set; }
    public string Error { get; private set; }
    public FBResult(string text, string error = null) { Text = text; Error = error; }
}

public static class FB
{
    public class Post
    {
        public string query;
        public Facebook.HttpMethod method;
        public WWWForm form;
    }

    // What was sent to the API, in order.
    public static readonly List<Post> posts = new List<Post>();

    public static bool IsInitialized { get; private set; }
    public static bool IsLoggedIn { get; private set; }

    public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity = null, string authResponse = null)
    {
        IsInitialized = true;
        if (onInitComplete != null) onInitComplete();
    }

    public static void Login(string scope = "", FacebookDelegate callback = null)
    {
        IsLoggedIn = true;
        if (callback != null) callback(new FBResult("{\"is_logged_in\":true}"));
    }

    public static void Logout() { IsLoggedIn = false; }

    public static void API(string query, Facebook.HttpMethod method, FacebookDelegate callback = null, WWWForm formData = null)
    {
        posts.Add(new Post { query = query, method = method, form = formData });
        if (callback == null) return;
        callback(IsLoggedIn ? new FBResult("{\"id\":\"" + posts.Count + "\"}") : new FBResult("", "not logged in"));
    }
}
