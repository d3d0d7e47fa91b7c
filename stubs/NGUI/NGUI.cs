// Stand-in for the NGUI plug-in's widgets, tools, tween and camera that the scripts use. NGUI's UICamera sends
// OnClick, OnPress and OnDrag to the touched object by SendMessage; the host does the same.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public Color color = Color.white;
    public float alpha { get { return color.a; } set { color.a = value; } }
}

public class UISprite : UIWidget
{
    public string spriteName;
}

public class UILabel : UIWidget
{
    public string text = "";
}

public static class NGUITools
{
    public static void SetActive(GameObject go, bool state)
    {
        if (go != null) go.SetActive(state);
    }

    // Both ends can come out.
    public static int RandomRange(int min, int max)
    {
        return min == max ? min : Random.Range(min, max + 1);
    }
}

// A MonoBehaviour that measures time as it passes on the clock, whatever Time.timeScale is.
public class IgnoreTimeScale : MonoBehaviour
{
    float lastTime = -1f;
    protected float realTimeDelta;

    protected float UpdateRealTimeDelta()
    {
        float now = Time.realtimeSinceStartup;
        realTimeDelta = lastTime < 0 ? 0f : now - lastTime;
        lastTime = now;
        return realTimeDelta;
    }
}

// Scales its object from its scale at the start to `to` over `duration` seconds.
public class TweenScale : MonoBehaviour
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;
    public float duration = 1f;
    float factor;

    public Vector3 scale { get { return transform.localScale; } set { transform.localScale = value; } }

    public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
    {
        TweenScale tween = go.GetComponent<TweenScale>() ?? go.AddComponent<TweenScale>();
        tween.from = go.transform.localScale;
        tween.to = scale;
        tween.duration = duration;
        tween.factor = 0f;
        tween.enabled = true;
        if (duration <= 0f) { tween.scale = scale; tween.enabled = false; }
        return tween;
    }

    void Update()
    {
        factor = duration > 0f ? Mathf.Clamp01(factor + Time.deltaTime / duration) : 1f;
        scale = Vector3.Lerp(from, to, factor);
        if (factor >= 1f) enabled = false;
    }
}

public class UICamera : MonoBehaviour
{
    public enum ClickNotification { None, Always, BasedOnDelta }

    public class MouseOrTouch
    {
        public Vector2 pos;
        public Vector2 delta;
        public ClickNotification clickNotification = ClickNotification.Always;
    }

    // The touch that the current OnClick, OnPress or OnDrag comes from.
    public static MouseOrTouch currentTouch = new MouseOrTouch();
}
