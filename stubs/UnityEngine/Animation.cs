// Stand-in for UnityEngine's legacy animation, particles and audio: state holders that the scripts set and read.
// A playing clip's time moves by its speed each frame until it leaves [0, length], a particle system that does
// not loop stops after its duration; nothing is drawn or heard.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class AnimationClip : Object
    {
        public float length = 1f;
    }

    public class AnimationState
    {
        public string name;
        public float time;
        public float speed = 1f;
        public float length = 1f;
        public bool enabled;
        internal object Copy() { return MemberwiseClone(); }
    }

    // What the host moves on by the frame's game time.
    internal interface ISimulated { void Simulate(float deltaTime); }

    public class Animation : Behaviour, ISimulated
    {
        class States : Dictionary<string, AnimationState>, ICloneableState
        {
            public object CloneState()
            {
                var copy = new States();
                foreach (var p in this) copy[p.Key] = (AnimationState)p.Value.Copy();
                return copy;
            }
        }

        States states = new States();
        public AnimationClip clip;

        // A clip that the scene would hold: the state is made the first time a script asks for it.
        public AnimationState this[string name]
        {
            get
            {
                // Unity's Animation gives null for a name it has no clip for, whereas here any
                // name gets a state, with a length of 1 unless the name is that of the default
                // clip.
                if (!states.TryGetValue(name, out AnimationState s))
                    states[name] = s = new AnimationState { name = name, length = clip != null && clip.name == name ? clip.length : 1f };
                return s;
            }
        }

        public bool isPlaying { get { return states.Values.Any(s => s.enabled); } }

        public bool Play() { return Play(clip != null ? clip.name : states.Keys.FirstOrDefault()); }
        public bool Play(string name)
        {
            if (name == null) return false;
            foreach (AnimationState s in states.Values) s.enabled = false;
            this[name].enabled = true;
            return true;
        }
        public void Stop() { foreach (AnimationState s in states.Values) { s.enabled = false; s.time = 0; } }

        void ISimulated.Simulate(float deltaTime)
        {
            foreach (AnimationState s in states.Values.Where(s => s.enabled))
            {
                s.time += s.speed * deltaTime;
                if (s.time < 0 || s.time > s.length) s.enabled = false;
            }
        }
    }

    public struct Particle { }

    public class ParticleSystem : Component, ISimulated
    {
        float age;
        public bool isPlaying = true;
        public bool enableEmission = true;
        public bool loop;
        public float duration = 1f;
        public new Renderer renderer { get { return GetComponent<Renderer>() ?? gameObject.AddComponent<ParticleSystemRenderer>(); } }

        public bool IsAlive() { return IsAlive(true); }
        public bool IsAlive(bool withChildren)
        {
            return isPlaying || (withChildren && transform.Tree().Skip(1).Any(t => t.GetComponent<ParticleSystem>() is ParticleSystem p && p.isPlaying));
        }
        public void Play() { Play(true); }
        public void Play(bool withChildren) { foreach (ParticleSystem p in Systems(withChildren)) { p.isPlaying = true; p.age = 0; } }
        public void Stop() { Stop(true); }
        public void Stop(bool withChildren) { foreach (ParticleSystem p in Systems(withChildren)) p.isPlaying = false; }
        public void Clear() { }

        void ISimulated.Simulate(float deltaTime)
        {
            if (!isPlaying || loop) return;
            age += deltaTime;
            if (age >= duration) isPlaying = false;
        }

        IEnumerable<ParticleSystem> Systems(bool withChildren)
        {
            return withChildren ? gameObject.GetComponentsInChildren<ParticleSystem>(true) : new[] { this };
        }
    }

    public class ParticleSystemRenderer : Renderer { }

    public class AudioClip : Object
    {
        public float length;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public bool isPlaying { get; private set; }
        /// <summary>
        /// isPlaying stays true until Stop or Pause, even after a clip that does not loop has run
        /// out, whereas in Unity it turns false once such a clip finishes.
        /// </summary>
        public void Play() { isPlaying = clip != null; }
        public void Stop() { isPlaying = false; }
        public void Pause() { isPlaying = false; }
    }
}
