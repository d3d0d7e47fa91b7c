// Stand-in for the engine's player loop. Host.Step is the one stand-in-only entry point: the host (the start in
// example/, or a test) calls it to run one frame of the given length, as the engine would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Holds every created GameObject with its invoke timers, coroutine records and timed destroys,
    /// and Step drives the scripts through them. Zero-delay destroys and level loads asked for
    /// outside Step take effect at once.
    /// </summary>
    public static class Host
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<InvokeCall> invokes = new List<InvokeCall>();
        static readonly List<KeyValuePair<Object, float>> pendingDestroys = new List<KeyValuePair<Object, float>>();
        static bool inFrame;
        static bool levelPending;

        internal class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public object waitingFor;
            public float resumeAt;
            public bool done;
        }

        class InvokeCall
        {
            public MonoBehaviour owner;
            public string method;
            public float at, repeat;
        }

        internal static IEnumerable<GameObject> Live() { return objects.Where(o => !o.destroyed).ToList(); }
        static IEnumerable<MonoBehaviour> Running()
        {
            return Live().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>())
                .Where(b => !b.destroyed && b.enabled).ToList();
        }

        // Forgets every object, timer, key and input: a new run of the game.
        public static void Reset()
        {
            foreach (GameObject g in objects) g.destroyed = true;
            objects.Clear();
            invokes.Clear();
            pendingDestroys.Clear();
            levelPending = false;
            inFrame = false;
            PlayerPrefs.DeleteAll();
            Debug.lines.Clear();
            Time.Reset();
            Input.Reset();
            GUI.Reset();
            Screen.width = 640;
            Screen.height = 960;
            Application.Reset();
        }

        // Runs one frame of `seconds` (scaled by Time.timeScale for game time): Start, FixedUpdate (one physics step a
        // frame), Update, invokes and coroutines, LateUpdate, OnGUI, end-of-frame coroutines, destroys and the pending
        // level load.
        public static void Step(float seconds)
        {
            inFrame = true;
            Time.Advance(seconds);
            foreach (MonoBehaviour b in Running()) if (!b.started && Alive(b)) { b.started = true; b.Call("Start"); }
            foreach (MonoBehaviour b in Running()) if (b.started && Alive(b)) b.Call("FixedUpdate");
            foreach (MonoBehaviour b in Running()) if (b.started && Alive(b)) b.Call("Update");
            foreach (ISimulated a in Live().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<ISimulated>()).ToList()) a.Simulate(Time.deltaTime);
            RunInvokes();
            // A coroutine that yields null while being started or resumed earlier in this frame
            // (in Start, FixedUpdate or Update) resumes here in the same frame, whereas Unity
            // resumes it in the next frame.
            Resume(false);
            foreach (MonoBehaviour b in Running()) if (b.started && Alive(b)) b.Call("LateUpdate");
            GUI.BeginFrame();
            // OnGUI runs once a frame here, while Unity calls it once for each GUI event,
            // including at least layout and repaint.
            foreach (MonoBehaviour b in Running()) if (b.started && Alive(b)) b.Call("OnGUI");
            Resume(true);
            inFrame = false;
            EndOfFrame();
            Input.EndFrame();
        }

        static bool Alive(MonoBehaviour b) { return !b.destroyed && b.enabled && b.gameObject != null && b.gameObject.activeInHierarchy; }

        internal static void Enable(MonoBehaviour b)
        {
            if (!b.awoken) { b.awoken = true; b.Call("Awake"); }
            if (b.enabled && !b.destroyed) b.Call("OnEnable");
        }

        static void RunInvokes()
        {
            foreach (InvokeCall c in invokes.ToList())
            {
                if (c.owner.destroyed) { invokes.Remove(c); continue; }
                if (c.at > Time.time + 1e-5f) continue;
                if (c.repeat > 0) c.at += c.repeat; else invokes.Remove(c);
                c.owner.Call(c.method);
            }
        }

        internal static void Invoke(MonoBehaviour owner, string method, float time, float repeat)
        {
            invokes.Add(new InvokeCall { owner = owner, method = method, at = Time.time + time, repeat = repeat });
        }

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator body)
        {
            var r = new Routine { owner = owner, body = body };
            owner.routines.Add(r);
            Advance(r);
            return new Coroutine(r);
        }

        // Moves a coroutine to its next yield and records what it waits for.
        static void Advance(Routine r)
        {
            if (!r.body.MoveNext()) { r.done = true; r.owner.routines.Remove(r); return; }
            object y = r.body.Current;
            r.waitingFor = y;
            if (y is WaitForSeconds w) r.resumeAt = Time.time + w.seconds;
            if (y is IEnumerator nested) r.waitingFor = Start(r.owner, nested);
        }

        static bool Ready(Routine r, bool endOfFrame)
        {
            object y = r.waitingFor;
            if (y is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame) return false;
            if (y is WaitForSeconds) return Time.time + 1e-5f >= r.resumeAt;
            if (y is Coroutine c) return c.routine.done;
            if (y is WWW www) return www.isDone;
            return true;
        }

        static void Resume(bool endOfFrame)
        {
            var all = Live().SelectMany(g => g.components.OfType<MonoBehaviour>())
                .Where(b => !b.destroyed && b.gameObject.activeInHierarchy).SelectMany(b => b.routines).ToList();
            foreach (Routine r in all)
                if (!r.done && r.owner.routines.Contains(r) && Ready(r, endOfFrame)) Advance(r);
        }

        internal static void Destroy(Object obj, float delay)
        {
            if (ReferenceEquals(obj, null)) return;
            pendingDestroys.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
            if (!inFrame && delay <= 0) EndOfFrame();
        }

        static void EndOfFrame()
        {
            foreach (var d in pendingDestroys.ToList())
                if (d.Value <= Time.time + 1e-5f) { pendingDestroys.Remove(d); DestroyNow(d.Key); }
            if (levelPending)
            {
                levelPending = false;
                Application.LevelLoaded();
                // A level load here only destroys the root objects that were not kept on load;
                // unlike Unity, no objects of the new scene are created.
                foreach (GameObject g in Live().Where(g => g.transform.parent == null && !g.keptOnLoad)) DestroyNow(g);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if (ReferenceEquals(obj, null) || obj.destroyed) return;
            if (obj is GameObject g)
            {
                foreach (Transform t in g.transform.Tree().Reverse())
                    foreach (Component c in t.gameObject.components.ToList()) DestroyNow(c);
                foreach (Transform t in g.transform.Tree().Reverse().ToList()) t.gameObject.destroyed = true;
                g.transform.parent?.children.Remove(g.transform);
                objects.RemoveAll(o => o.destroyed);
                return;
            }
            if (obj is MonoBehaviour b)
            {
                if (b.awoken && b.enabled && b.gameObject.activeInHierarchy) b.Call("OnDisable");
                if (b.awoken) b.Call("OnDestroy");
                b.routines.Clear();
                invokes.RemoveAll(c => c.owner == b);
            }
            obj.destroyed = true;
        }

        internal static void LoadLevel()
        {
            levelPending = true;
            if (!inFrame) EndOfFrame();
        }

        internal static bool LevelPending { get { return levelPending; } }

        // Sends OnApplicationQuit to every running script, as the engine does when the player quits.
        public static void Quit()
        {
            foreach (MonoBehaviour b in Running()) b.Call("OnApplicationQuit");
        }
    }

    public class Coroutine : YieldInstruction
    {
        internal readonly Host.Routine routine;
        internal Coroutine(Host.Routine r) { routine = r; }
    }
    public class YieldInstruction { }
    public class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public class WaitForEndOfFrame : YieldInstruction { }
    public class WaitForFixedUpdate : YieldInstruction { }
}
