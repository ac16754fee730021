// Stand-in for the Unity engine: rendering, animation, audio and camera components as state only
// (nothing is drawn or played), and the assets they hold (blank placeholders).
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>An asset the scene or Resources hands in; here always a blank placeholder.</summary>
    public class Sprite : Object { }

    public class AudioClip : Object { }

    public class RuntimeAnimatorController : Object { }

    public class Renderer : Component
    {
        public bool enabled = true;
        public int sortingOrder;

        public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
        public bool flipX;

        /// <summary>A placeholder sprite is one unit square; z extent 0.1.</summary>
        public override Bounds bounds
        {
            get
            {
                Vector3 s = transform.lossyScale;
                return new Bounds(transform.position, new Vector3(System.Math.Abs(s.x), System.Math.Abs(s.y), 0.2f));
            }
        }
    }

    public class Animator : Behaviour
    {
        public RuntimeAnimatorController runtimeAnimatorController;
        /// <summary>Every trigger set, in order (what the animation would show).</summary>
        public readonly List<string> triggers = new List<string>();

        public void SetTrigger(string name) { triggers.Add(name); }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public bool mute;
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = clip != null; }
    }

    public class Camera : Behaviour
    {
        public float orthographicSize = 5f;

        /// <summary>The first active, enabled Camera on an object tagged MainCamera.</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject go in GameObject.FindGameObjectsWithTag("MainCamera"))
                    foreach (Camera c in go.GetComponents<Camera>())
                        if (c.enabled) return c;
                return null;
            }
        }

        float HalfWidth { get { return orthographicSize * Screen.width / Screen.height; } }

        public Vector3 WorldToScreenPoint(Vector3 world)
        {
            Vector3 p = transform.position;
            return new Vector3((world.x - p.x + HalfWidth) / (2 * HalfWidth) * Screen.width,
                (world.y - p.y + orthographicSize) / (2 * orthographicSize) * Screen.height, world.z - p.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 screen)
        {
            Vector3 p = transform.position;
            return new Vector3(p.x - HalfWidth + screen.x / Screen.width * 2 * HalfWidth,
                p.y - orthographicSize + screen.y / Screen.height * 2 * orthographicSize, p.z + screen.z);
        }
    }
}
