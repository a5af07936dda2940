// Stand-in for the Unity engine's camera and physics (Unity is the host and is not rebuilt): an
// orthographic camera looking along +Z, a ray against axis-aligned 3D boxes, and axis-aligned 2D
// boxes for the trigger messages the player loop sends. Also the engine's small asset types.
using System;
using System.Linq;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        float? _aspect;

        /// <summary>Half the view's height in world units.</summary>
        public float orthographicSize = 5f;

        /// <summary>The enabled camera on an active object tagged "MainCamera".</summary>
        public static Camera main
        {
            get
            {
                return Engine.Live().Where(g => g.tag == "MainCamera" && g.activeInHierarchy)
                    .Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled);
            }
        }

        /// <summary>Width over height: the screen's, unless set.</summary>
        public float aspect
        {
            get { return _aspect ?? (float)Screen.width / Screen.height; }
            set { _aspect = value; }
        }

        /// <summary>A ray along +Z from the world point under the given pixel.</summary>
        public Ray ScreenPointToRay(Vector3 pixel)
        {
            float x = (pixel.x / Screen.width - 0.5f) * 2f * orthographicSize * aspect;
            float y = (pixel.y / Screen.height - 0.5f) * 2f * orthographicSize;
            return new Ray(transform.position + new Vector3(x, y, 0f), new Vector3(0f, 0f, 1f));
        }
    }

    public struct Ray
    {
        public Vector3 origin, direction;

        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }

        public Vector3 GetPoint(float distance) { return origin + direction * distance; }
    }

    public struct RaycastHit
    {
        public Vector3 point, normal;
        public float distance;
        public Collider collider;
    }

    public struct LayerMask
    {
        public int value;

        public static implicit operator LayerMask(int mask) { return new LayerMask { value = mask }; }
        public static implicit operator int(LayerMask mask) { return mask.value; }
    }

    /// <summary>A box of the given size around the object's position, scaled by its localScale.</summary>
    public class Collider : Component
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;

        /// <summary>Distance along the ray to where it enters the box, or null when it misses.</summary>
        internal float? Hit(Ray ray, out Vector3 normal)
        {
            Vector3 mid = transform.position + center, half = Vector3.Scale(size, transform.localScale) * 0.5f;
            float near = 0f, far = float.MaxValue;
            normal = Vector3.zero;
            for (int axis = 0; axis < 3; axis++)
            {
                float o = Axis(ray.origin, axis), d = Axis(ray.direction, axis);
                float lo = Axis(mid, axis) - Math.Abs(Axis(half, axis)), hi = Axis(mid, axis) + Math.Abs(Axis(half, axis));
                if (Math.Abs(d) < 1e-8f)
                {
                    if (o < lo || o > hi) return null;
                    continue;
                }
                float t1 = (lo - o) / d, t2 = (hi - o) / d;
                if (t1 > t2) (t1, t2) = (t2, t1);
                if (t1 > near)
                {
                    near = t1;
                    normal = Vector3.zero;
                    if (axis == 0) normal.x = -Math.Sign(d); else if (axis == 1) normal.y = -Math.Sign(d); else normal.z = -Math.Sign(d);
                }
                far = Math.Min(far, t2);
                if (near > far) return null;
            }
            return near;
        }

        static float Axis(Vector3 v, int axis) { return axis == 0 ? v.x : axis == 1 ? v.y : v.z; }
    }

    public static class Physics
    {
        /// <summary>The nearest collider of an active object, on a layer in the mask, that the ray meets within distance.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
        {
            hitInfo = default(RaycastHit);
            bool found = false;
            foreach (Collider c in Engine.Live().Where(g => g.activeInHierarchy && (layerMask & (1 << g.layer)) != 0)
                         .SelectMany(g => g.components.OfType<Collider>()).Where(c => !c.destroyed))
            {
                float? t = c.Hit(ray, out Vector3 normal);
                if (t == null || t > distance || (found && t >= hitInfo.distance)) continue;
                found = true;
                hitInfo = new RaycastHit { point = ray.GetPoint(t.Value), normal = normal, distance = t.Value, collider = c };
            }
            return found;
        }
    }

    /// <summary>A box of the given size around the object's position plus offset, scaled by its localScale.</summary>
    public class Collider2D : Behaviour
    {
        public bool isTrigger;
        public Vector2 offset;
        public Vector2 size = new Vector2(1f, 1f);

        internal bool Overlaps(Collider2D other)
        {
            Vector3 a = transform.position + (Vector3)offset, b = other.transform.position + (Vector3)other.offset;
            Vector3 ha = Vector3.Scale(size, transform.localScale) * 0.5f, hb = Vector3.Scale(other.size, other.transform.localScale) * 0.5f;
            return Math.Abs(a.x - b.x) <= Math.Abs(ha.x) + Math.Abs(hb.x) && Math.Abs(a.y - b.y) <= Math.Abs(ha.y) + Math.Abs(hb.y);
        }
    }

    public class Rigidbody2D : Component { }

    public class AudioClip : Object { }

    public class Texture2D : Object
    {
        public int width, height;

        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenuAttribute : Attribute
    {
        public AddComponentMenuAttribute(string menuName) { }
    }

    public class UnityException : Exception
    {
        public UnityException(string message) : base(message) { }
    }
}

namespace UnityEngine.SceneManagement
{
}
