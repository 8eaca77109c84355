// Stand-in for the Unity engine: Object, GameObject, Component, Transform and Behaviour, with the
// lifetime rules the game's scripts rely on (active state, destruction, cloning).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
        internal bool destroyed;

        /// <summary>False for null and for a destroyed object, as in Unity.</summary>
        public static implicit operator bool(Object obj) { return !ReferenceEquals(obj, null) && !obj.destroyed; }

        public static void Destroy(Object obj)
        {
            // Only a GameObject is destroyed here, and a component passed in is ignored; Unity
            // removes that component from its object.
            GameObject go = obj as GameObject;
            if (go) FrameLoop.Destroy(go);
        }

        public static T Instantiate<T>(T original) where T : Object { return Instantiate(original, null); }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            GameObject go = original as GameObject;
            if (!go) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject copy = go.Clone();
            if (parent != null) copy.transform.SetParent(parent);
            return copy as T;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
            FrameLoop.objects.Add(this);
        }

        public Transform transform { get; }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return active; } }

        /// <summary>
        /// This is internal here, while Unity's GameObject has a public activeInHierarchy.
        /// </summary>
        internal bool activeInHierarchy
        {
            get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            Attach(component);
            return component;
        }

        void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            MonoBehaviour behaviour = component as MonoBehaviour;
            if (behaviour != null && activeInHierarchy) FrameLoop.pending.Add(behaviour);
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T found) return found;
            return default(T);
        }

        public void SetActive(bool value)
        {
            if (active == value) return;
            if (!value) FrameLoop.Disable(this);
            active = value;
            if (value) FrameLoop.Enable(this);
        }

        /// <summary>This object and its children, depth first.</summary>
        internal IEnumerable<GameObject> Hierarchy()
        {
            yield return this;
            foreach (Transform child in transform.children.ToArray())
                foreach (GameObject go in child.gameObject.Hierarchy())
                    yield return go;
        }

        /// <summary>A copy with its children and components, each field value copied.</summary>
        internal GameObject Clone()
        {
            // The copy keeps the original's name; Unity adds "(Clone)" to it.
            GameObject copy = new GameObject(name);
            copy.active = active;
            copy.transform.localPosition = transform.localPosition;
            copy.transform.localScale = transform.localScale;
            foreach (Component c in components)
            {
                if (c is Transform) continue;
                Component cc = (Component)Activator.CreateInstance(c.GetType());
                // Field values are copied as they are, so a reference to an object inside the
                // original hierarchy still points there; Unity points such references at the
                // matching object in the copy.
                for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (t != typeof(MonoBehaviour)) f.SetValue(cc, f.GetValue(c));
                copy.Attach(cc);
            }
            foreach (Transform child in transform.children)
                child.gameObject.Clone().transform.SetParent(copy.transform);
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }

        /// <summary>This object first, then its children.</summary>
        public T GetComponentInChildren<T>()
        {
            // Inactive objects are searched too; by default Unity's GetComponentInChildren skips
            // inactive objects.
            foreach (GameObject go in gameObject.Hierarchy())
            {
                T found = go.GetComponent<T>();
                if (found != null) return found;
            }
            return default(T);
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();

        public Transform parent { get; private set; }
        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        public Transform Find(string name)
        {
            // Only direct children are matched by name; Unity's Find also takes a path such as
            // "a/b".
            foreach (Transform child in children)
                if (child.gameObject.name == name) return child;
            return null;
        }

        public void SetParent(Transform newParent)
        {
            if (parent != null) parent.children.Remove(this);
            parent = newParent;
            if (parent != null) parent.children.Add(this);
        }

        public void Translate(Vector3 translation) { localPosition = localPosition + translation; }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }
}
