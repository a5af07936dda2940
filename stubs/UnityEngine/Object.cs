// Stand-in for the Unity engine's object model (Unity is the host of these scripts and is not
// rebuilt here): Object, GameObject, Component, Behaviour, MonoBehaviour and Transform, with only the
// members the project's scripts and the other stand-ins call. Engine.cs runs the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Imitates Unity's object model: destroy requests are handed to Engine, a null or destroyed
    /// object compares equal to null and converts to false, each GameObject registers itself with
    /// Engine and holds its Transform as its first component, and Transform works out world
    /// position, angles and scale by walking up its parent chain.
    /// </summary>
    public class Object
    {
        string _name = "";
        internal bool destroyed;

        public virtual string name { get { return _name; } set { _name = value; } }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }

        /// <summary>Takes effect at the end of the frame, or once the delay in seconds has passed.</summary>
        public static void Destroy(Object obj, float t)
        {
            if (obj is object) Engine.QueueDestroy(obj, t);
        }

        static bool Gone(Object o) { return !(o is object) || o.destroyed; }

        public static bool operator ==(Object a, Object b)
        {
            if (Gone(a) || Gone(b)) return Gone(a) && Gone(b);
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public static implicit operator bool(Object o) { return !Gone(o); }

        public override bool Equals(object other) { return other is Object o ? this == o : other == null && destroyed; }
        public override int GetHashCode() { return base.GetHashCode(); }
        public override string ToString() { return name + " (" + GetType().Name + ")"; }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public string tag = "Untagged";
        public int layer;
        public Transform transform { get; private set; }
        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            transform.Attach(this);
            components.Add(transform);
            Engine.objects.Add(this);
        }

        public void SetActive(bool value)
        {
            if (active == value) return;
            bool was = activeInHierarchy;
            active = value;
            if (was != activeInHierarchy) Engine.ActivationChanged(this, !was);
        }

        /// <summary>The first active object of that name, or null.</summary>
        public static GameObject Find(string name)
        {
            // A name containing '/' is matched here as one whole name, whereas Unity's Find reads
            // it as a path down the hierarchy.
            return Engine.Live().FirstOrDefault(g => g.name == name && g.activeInHierarchy);
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            // Only a null or empty tag throws in this stub; Unity throws for any tag not defined
            // in the project, while here any other string just returns the active objects that
            // carry it.
            if (string.IsNullOrEmpty(tag)) throw new UnityException("Tag: " + tag + " is not defined.");
            return Engine.Live().Where(g => g.tag == tag && g.activeInHierarchy).ToArray();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            c.Attach(this);
            components.Add(c);
            if (activeInHierarchy) Engine.Wake(c);
            return c;
        }

        public T GetComponent<T>() where T : class
        {
            return components.Where(c => !c.destroyed).OfType<T>().FirstOrDefault();
        }

        public void SendMessage(string methodName) { Engine.Send(this, methodName); }
        public void SendMessage(string methodName, object value) { Engine.Send(this, methodName, value); }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; private set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

        internal void Attach(GameObject owner) { gameObject = owner; }

        public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
    }

    public class Behaviour : Component
    {
        bool _enabled = true;

        public bool enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled == value) return;
                _enabled = value;
                if (gameObject.activeInHierarchy && Engine.Awoken(this)) Engine.Send(this, value ? "OnEnable" : "OnDisable");
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        public bool useGUILayout = true;

        public static void print(object message) { Debug.Log(message); }

        /// <summary>Calls the named method of this script once time (scaled) has run on by the given seconds.</summary>
        public void Invoke(string methodName, float time) { Engine.Invoke(this, methodName, time); }
    }

    public enum Space { World, Self }

    public class Transform : Component, IEnumerable
    {
        readonly List<Transform> children = new List<Transform>();
        Transform _parent;

        public Vector3 localPosition;
        public Vector3 localEulerAngles;
        public Vector3 localScale = Vector3.one;

        public Transform parent { get { return _parent; } set { SetParent(value); } }
        public IEnumerator GetEnumerator() { return children.ToList().GetEnumerator(); }

        /// <summary>Keeps the world position, as Unity's SetParent does by default.</summary>
        public void SetParent(Transform p)
        {
            Vector3 world = position;
            if (_parent is object) _parent.children.Remove(this);
            _parent = p;
            if (p is object) p.children.Add(this);
            position = world;
        }

        /// <summary>Rotation angles add along the parent chain: exact for turns about one axis, as in 2D.</summary>
        public Vector3 eulerAngles
        {
            get { return _parent is object ? _parent.eulerAngles + localEulerAngles : localEulerAngles; }
            set { localEulerAngles = _parent is object ? value - _parent.eulerAngles : value; }
        }

        /// <summary>
        /// Private in this stub, while Unity's lossyScale is public.
        /// </summary>
        Vector3 lossyScale { get { return _parent is object ? Vector3.Scale(_parent.lossyScale, localScale) : localScale; } }

        public Vector3 position
        {
            get { return _parent is object ? _parent.TransformPoint(localPosition) : localPosition; }
            set { localPosition = _parent is object ? _parent.InverseTransformPoint(value) : value; }
        }

        internal static Vector3 Rotate(Vector3 euler, Vector3 v, bool inverse = false)
        {
            const float rad = (float)(Math.PI / 180);
            var q = System.Numerics.Quaternion.CreateFromYawPitchRoll(euler.y * rad, euler.x * rad, euler.z * rad);
            if (inverse) q = System.Numerics.Quaternion.Inverse(q);
            var r = System.Numerics.Vector3.Transform(new System.Numerics.Vector3(v.x, v.y, v.z), q);
            return new Vector3(r.X, r.Y, r.Z);
        }

        Vector3 TransformPoint(Vector3 local) { return position + Rotate(eulerAngles, Vector3.Scale(lossyScale, local)); }

        Vector3 InverseTransformPoint(Vector3 world)
        {
            Vector3 s = lossyScale, v = Rotate(eulerAngles, world - position, true);
            return new Vector3(v.x / s.x, v.y / s.y, v.z / s.z);
        }

        public void Translate(Vector3 translation, Space relativeTo)
        {
            position += relativeTo == Space.World ? translation : Rotate(eulerAngles, translation);
        }
    }
}
