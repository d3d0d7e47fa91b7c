// The host's part for the tests: a new run of the game before each test, objects built as a scene would hold
// them, clicks and IMGUI input given as the engine gives them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class GameTest
{
    protected GameTest() { Game.NewRun(); }
}

public static class Game
{
    static Dictionary<FieldInfo, object> initial;
    static string dataDir;

    static IEnumerable<FieldInfo> Statics()
    {
        var assemblies = new[] { typeof(Controller).Assembly, typeof(GameObject).Assembly };
        return assemblies.SelectMany(a => a.GetTypes()).Where(t => !t.ContainsGenericParameters)
            .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            .Where(f => !f.IsLiteral);
    }

    // A fresh start of the game: no objects, keys, saved files or records, and every static back at its first value.
    public static void NewRun()
    {
        if (initial == null) initial = Statics().Where(f => !f.IsInitOnly).ToDictionary(f => f, f => f.GetValue(null));
        Host.Reset();
        foreach (var pair in initial) pair.Key.SetValue(null, pair.Value);
        foreach (FieldInfo f in Statics().Where(f => f.IsInitOnly && f.DeclaringType != typeof(Host)))
            if (f.GetValue(null) is IList list && !list.IsFixedSize) list.Clear();
            else f.FieldType.GetMethod("Clear", Type.EmptyTypes)?.Invoke(f.GetValue(null), null);
        typeof(Singletone<AndroidInAppPurchaseManager>).GetField("one", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        if (dataDir != null && Directory.Exists(dataDir)) Directory.Delete(dataDir, true);
        dataDir = Path.Combine(Path.GetTempPath(), "hvr-tests-" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("HVR_PERSISTENT_DATA_PATH", dataDir);
    }

    public static GameObject Make(string name, GameObject parent = null, string tag = null)
    {
        var go = new GameObject(name);
        if (parent != null) go.transform.SetParent(parent.transform, false);
        if (tag != null) go.tag = tag;
        return go;
    }

    public static T Add<T>(string name, GameObject parent = null) where T : Component
    {
        return Make(name, parent).AddComponent<T>();
    }

    public static void Click(Component c) { c.gameObject.SendMessage("OnClick"); }
    public static void Click(GameObject g) { g.SendMessage("OnClick"); }

    public static void Frames(int count, float seconds = 0.1f)
    {
        for (int i = 0; i < count; i++) Host.Step(seconds);
    }

    public static GUI.Control Shown(string kind, string text = null)
    {
        return GUI.controls.FirstOrDefault(c => c.kind == kind && (text == null || c.text == text));
    }

    // Presses and releases the mouse over the control (IMGUI measures from the top of the screen), then runs a frame.
    public static void Press(GUI.Control c, string typed = "")
    {
        Input.mousePosition = new Vector3(c.rect.center.x, Screen.height - c.rect.center.y, 0);
        Input.SetMouseButton(0, true);
        Input.SetMouseButton(0, false);
        Input.inputString = typed;
        Host.Step(0.02f);
    }
}
