// Stand-in for UnityEngine's physics: colliders as boxes in world space, a ray cast against them, and a
// rigidbody that holds its rotation. No simulation runs.
using System;
using System.Linq;

namespace UnityEngine
{
    public struct Ray
    {
        public Vector3 origin;
        Vector3 dir;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; dir = direction.normalized; }
        public Vector3 direction { get { return dir; } set { dir = value.normalized; } }
        public Vector3 GetPoint(float distance) { return origin + dir * distance; }
    }

    public struct RaycastHit
    {
        public Vector3 point;
        public float distance;
        public Collider collider;
        public Transform transform { get { return collider != null ? collider.transform : null; } }
    }

    public struct Bounds
    {
        public Vector3 center, extents;
        public Bounds(Vector3 center, Vector3 size) { this.center = center; extents = size * 0.5f; }
        public Vector3 size { get { return extents * 2; } }
        public Vector3 min { get { return center - extents; } }
        public Vector3 max { get { return center + extents; } }
    }

    public class Collider : Component
    {
        public bool enabled = true;
        public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;
        public override Bounds bounds
        {
            get
            {
                Vector3 s = transform.lossyScale;
                // The box stays aligned to the world axes and ignores the object's rotation,
                // unlike Unity, whose bounds enclose the rotated box.
                return new Bounds(transform.TransformPoint(center), new Vector3(Math.Abs(size.x * s.x), Math.Abs(size.y * s.y), Math.Abs(size.z * s.z)));
            }
        }
    }

    public class Rigidbody : Component
    {
        public Quaternion rotation { get { return transform.rotation; } set { transform.rotation = value; } }
        public Vector3 position { get { return transform.position; } set { transform.position = value; } }
        public void MoveRotation(Quaternion rot) { rotation = rot; }
    }

    public static class Physics
    {
        public static Vector3 gravity = new Vector3(0, -9.81f, 0);

        public static bool Raycast(Ray ray, out RaycastHit hit) { return Raycast(ray, out hit, float.PositiveInfinity); }
        // The nearest enabled collider of an active object that the ray enters, within the distance.
        public static bool Raycast(Ray ray, out RaycastHit hit, float distance)
        {
            hit = default(RaycastHit);
            float best = distance;
            bool found = false;
            foreach (Collider c in Host.Live().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Collider>()))
            {
                if (!c.enabled || c.destroyed) continue;
                if (Enter(ray, c.bounds, out float t) && t <= best)
                {
                    best = t;
                    found = true;
                    hit = new RaycastHit { point = ray.GetPoint(t), distance = t, collider = c };
                }
            }
            return found;
        }

        static bool Enter(Ray ray, Bounds b, out float t)
        {
            float near = 0, far = float.PositiveInfinity;
            t = 0;
            for (int i = 0; i < 3; i++)
            {
                float o = ray.origin[i], d = ray.direction[i], lo = b.min[i], hi = b.max[i];
                if (Math.Abs(d) < 1e-8f) { if (o < lo || o > hi) return false; continue; }
                float t1 = (lo - o) / d, t2 = (hi - o) / d;
                if (t1 > t2) { float s = t1; t1 = t2; t2 = s; }
                near = Math.Max(near, t1);
                far = Math.Min(far, t2);
                if (near > far) return false;
            }
            // A ray whose origin lies inside a box leaves near at 0 and so hits that box at
            // distance 0, while Unity's Raycast does not detect colliders that contain the ray's
            // origin.
            t = near;
            return true;
        }
    }
}
