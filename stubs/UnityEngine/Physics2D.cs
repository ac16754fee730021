// Stand-in for the Unity engine's 2D physics, on a grid: axis-aligned box colliders, line and ray
// casts against them, bodies moved by MovePosition, and trigger enter messages.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
        public bool isTrigger;

        /// <summary>
        /// Any collider other than a BoxCollider2D is a box of zero size at its object's position
        /// in this stub; Unity gives the bounds of the collider's own shape.
        /// </summary>
        public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = Vector2.one;
        public Vector2 offset;

        public override Bounds bounds
        {
            get
            {
                Vector3 s = transform.lossyScale;
                Vector3 center = transform.position + new Vector3(offset.x * s.x, offset.y * s.y, 0);
                // Rotation is left out here, unlike Unity, whose bounds enclose the rotated box.
                return new Bounds(center, new Vector3(Math.Abs(size.x * s.x), Math.Abs(size.y * s.y), 0));
            }
        }
    }

    public class Rigidbody2D : Component
    {
        public bool isKinematic;
        internal Vector2? target;

        public Vector2 position
        {
            get { return transform.position; }
            set { transform.position = new Vector3(value.x, value.y, transform.position.z); }
        }

        /// <summary>As in Unity, the body (and its transform) moves in the next physics step.</summary>
        public void MovePosition(Vector2 position) { target = position; }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider;
        public float distance;
        public float fraction;
        public Vector2 point;

        public Transform transform { get { return collider == null ? null : collider.transform; } }

        public static implicit operator bool(RaycastHit2D hit) { return hit.collider != null; }
    }

    public static class Physics2D
    {
        public const int DefaultRaycastLayers = ~(1 << 2);

        public static RaycastHit2D Linecast(Vector2 start, Vector2 end, int layerMask = DefaultRaycastLayers)
        {
            return Cast(start, end - start, 1f, layerMask);
        }

        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
        {
            float length = direction.magnitude;
            if (length == 0) return new RaycastHit2D();
            Vector2 unit = direction / length;
            // An infinite distance is cut to 100000 units in this stub; Unity casts with no limit.
            float reach = float.IsInfinity(distance) ? 100000f : distance;
            RaycastHit2D hit = Cast(origin, unit * reach, 1f, layerMask);
            hit.distance = hit.fraction * reach;
            return hit;
        }

        /// <summary>The nearest collider along origin + t * delta, t in [0, maxT]; one that holds
        /// the origin counts at t = 0. Of colliders at the same distance a solid one comes before
        /// a trigger (a unit before the floor tile it stands on).</summary>
        static RaycastHit2D Cast(Vector2 origin, Vector2 delta, float maxT, int layerMask)
        {
            RaycastHit2D best = new RaycastHit2D();
            float bestT = float.MaxValue;
            foreach (Collider2D c in Colliders())
            {
                if ((layerMask & (1 << c.gameObject.layer)) == 0) continue;
                Bounds b = c.bounds;
                if (!Enter(origin.x, delta.x, b.min.x, b.max.x, out float t0x, out float t1x)) continue;
                if (!Enter(origin.y, delta.y, b.min.y, b.max.y, out float t0y, out float t1y)) continue;
                float t0 = Math.Max(Math.Max(t0x, t0y), 0f), t1 = Math.Min(Math.Min(t1x, t1y), maxT);
                if (t0 > t1 || t0 > bestT || t0 == bestT && (c.isTrigger || !best.collider.isTrigger)) continue;
                bestT = t0;
                best = new RaycastHit2D { collider = c, fraction = t0, distance = t0 * delta.magnitude, point = origin + delta * t0 };
            }
            return best;
        }

        static bool Enter(float o, float d, float min, float max, out float t0, out float t1)
        {
            if (Math.Abs(d) < 1e-9f)
            {
                t0 = float.MinValue; t1 = float.MaxValue;
                return o >= min && o <= max;
            }
            float a = (min - o) / d, b = (max - o) / d;
            t0 = Math.Min(a, b); t1 = Math.Max(a, b);
            return true;
        }

        internal static IEnumerable<Collider2D> Colliders()
        {
            return Engine.SceneObjects.Where(g => g.activeInHierarchy)
                .SelectMany(g => g.components.OfType<Collider2D>()).Where(c => c.enabled && !c.isDestroyed).ToList();
        }

        static readonly HashSet<(int, int)> touching = new HashSet<(int, int)>();

        internal static void Reset() { touching.Clear(); }

        /// <summary>OnTriggerEnter2D to both sides when a body's collider comes to overlap a trigger.</summary>
        internal static void Step()
        {
            foreach (Rigidbody2D body in Engine.SceneObjects.SelectMany(g => g.components.OfType<Rigidbody2D>()).ToList())
                if (body.target.HasValue)
                {
                    body.position = body.target.Value;
                    body.target = null;
                }
            List<Collider2D> all = Colliders().ToList();
            var now = new HashSet<(int, int)>();
            foreach (Collider2D mover in all.Where(c => c.GetComponents<Rigidbody2D>().Length > 0))
                foreach (Collider2D trigger in all.Where(c => c.isTrigger && c.gameObject != mover.gameObject))
                {
                    Bounds a = mover.bounds, b = trigger.bounds;
                    bool overlap = a.min.x < b.max.x && a.max.x > b.min.x && a.min.y < b.max.y && a.max.y > b.min.y;
                    if (!overlap) continue;
                    var key = (mover.id, trigger.id);
                    now.Add(key);
                    if (touching.Contains(key)) continue;
                    // Only enter messages are sent in this stub; Unity also sends OnTriggerStay2D
                    // while an overlap lasts and OnTriggerExit2D when it ends.
                    Engine.SendMessage(mover.gameObject, "OnTriggerEnter2D", trigger);
                    Engine.SendMessage(trigger.gameObject, "OnTriggerEnter2D", mover);
                }
            touching.Clear();
            touching.UnionWith(now);
        }
    }
}
