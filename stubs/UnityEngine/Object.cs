// Stand-in for the Unity engine: objects, components and the scene tree, as the game's scripts use them.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        // A destroyed object compares equal to null, as in Unity.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = ReferenceEquals(a, null) || a.destroyed, bNull = ReferenceEquals(b, null) || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public override bool Equals(object other) => other is Object o ? this == o : other == null && this == null;

        public override int GetHashCode() => base.GetHashCode();

        // Copies the object with its children and components, names the copy "<name>(Clone)" and puts it under parent.
        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            GameObject source = original as GameObject ?? (original as Component).gameObject;
            GameObject copy = source.Copy();
            copy.name = source.name + "(Clone)";
            copy.transform.SetParent(parent);
            return original is GameObject ? copy as T : copy.GetComponent(original.GetType()) as T;
        }

        // Takes effect at the end of the frame.
        public static void Destroy(Object obj)
        {
            if (obj != null) Engine.destroys.Add(obj);
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            components.Add(new Transform { gameObject = this });
            Engine.roots.Add(transform);
        }

        private GameObject() { }

        public Transform transform => (Transform)components[0];

        public GameObject gameObject => this;

        // An active scene object with exactly that name, else null.
        public static GameObject Find(string name)
        {
            foreach (Transform root in Engine.roots.ToArray())
            {
                GameObject found = root.Find(name);
                if (found != null) return found;
            }
            return null;
        }

        public T GetComponent<T>() where T : class => GetComponent(typeof(T)) as T;

        internal Component GetComponent(System.Type type) => components.Find(type.IsInstanceOfType);

        // A new component has no null public string or array field, as Unity's loading of a scene gives.
        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T { gameObject = this };
            foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (f.FieldType == typeof(string)) f.SetValue(c, "");
                else if (f.FieldType.IsArray) f.SetValue(c, System.Array.CreateInstance(f.FieldType.GetElementType(), 0));
            }
            if (c is Transform t)
            {
                Transform old = transform;
                t.SetParent(old.parent);
                foreach (Transform child in old.children.ToArray()) child.SetParent(t);
                Engine.roots.Remove(old);
                components[0] = t;
            }
            else components.Add(c);
            return c;
        }

        internal GameObject Copy()
        {
            GameObject copy = new GameObject { name = name };
            foreach (Component c in components)
            {
                Component cc = c.Clone();
                cc.gameObject = copy;
                copy.components.Add(cc);
            }
            foreach (Transform child in transform.children) child.gameObject.Copy().transform.SetParent(copy.transform);
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();

        /// <summary>
        /// Copies every field, and any array or object a field refers to stays shared between the
        /// original and the copy. Unity's Instantiate instead gives the copy its own copies of
        /// serialized arrays.
        /// </summary>
        internal virtual Component Clone() => (Component)MemberwiseClone();
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        // Calls the method of that name, without parameters, after the given seconds of game time.
        public void Invoke(string methodName, float time)
        {
            Engine.invokes.Add((this, methodName, Engine.time + time));
        }
    }

    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> children = new List<Transform>();

        public Transform parent { get; private set; }

        /// <summary>
        /// A null parent takes the transform out of Engine.roots without adding it back, so the
        /// object leaves the scene. In Unity, SetParent(null) makes it a root object instead.
        /// </summary>
        public void SetParent(Transform p)
        {
            if (parent != null) parent.children.Remove(this);
            else Engine.roots.Remove(this);
            parent = p;
            if (p != null) p.children.Add(this);
        }

        public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();

        internal GameObject Find(string name)
        {
            if (gameObject.name == name) return gameObject;
            foreach (Transform child in children)
            {
                GameObject found = child.Find(name);
                if (found != null) return found;
            }
            return null;
        }

        internal override Component Clone() => new Transform();
    }

    public class RectTransform : Transform
    {
        public Vector2 offsetMin;
        public Vector2 offsetMax;

        internal override Component Clone() => new RectTransform { offsetMin = offsetMin, offsetMax = offsetMax };
    }

    public class HideInInspector : System.Attribute
    {
    }
}
