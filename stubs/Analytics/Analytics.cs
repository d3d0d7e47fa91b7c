// Stand-ins for the analytics SDKs (Google Analytics v3, Flurry): they record the screens, sessions and events logged.
using System.Collections.Generic;
using UnityEngine;

public class AppViewHitBuilder
{
    public string screenName;
    public AppViewHitBuilder SetScreenName(string name) { screenName = name; return this; }
}

public class GoogleAnalyticsV3 : MonoBehaviour
{
    public static readonly List<string> screens = new List<string>();
    public void LogScreen(string title) { screens.Add(title); }
    public void LogScreen(AppViewHitBuilder builder) { screens.Add(builder.screenName); }
}

public class FlurryAgent
{
    static FlurryAgent instance;
    public static readonly List<string> log = new List<string>();

    public static FlurryAgent Instance { get { return instance ?? (instance = new FlurryAgent()); } }

    /// <summary>
    /// The API key is ignored here, whereas the Flurry agent starts its session with that key.
    /// </summary>
    public void onStartSession(string apiKey) { log.Add("start"); }
    public void onEndSession() { log.Add("end"); }
    public void onPageView() { log.Add("page view"); }
    public void logEvent(string eventId) { log.Add(eventId); }
}
