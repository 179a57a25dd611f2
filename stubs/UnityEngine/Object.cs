// Stand-in for the Unity engine's object model: not the engine, only the members the game's
// scripts call. Objects, game objects, components and transforms behave as the scripts rely on;
// Engine.cs runs their frames.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        // A destroyed object compares equal to null, as the engine's objects do.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed;
            bool bNull = b is null || b.destroyed;
            if (aNull || bNull)
                return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public static implicit operator bool(Object o)
        {
            return o != null;
        }

        public override bool Equals(object other)
        {
            return other is Object o ? this == o : other == null && destroyed;
        }

        public override int GetHashCode()
        {
            return RuntimeHelpers.GetHashCode(this);
        }

        /// <summary>
        /// Copies the object with its children and components into the scene. Field values are
        /// copied, and references to parts inside the original point at the copy's parts.
        /// </summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            // The rotation argument is ignored here, unlike Unity, which applies it to the copy.
            GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
            var map = new Dictionary<Object, Object>();
            GameObject copy = CopyTree(source, null, map);
            foreach (Object part in map.Values)
            {
                if (part is Component component)
                    Remap(component, map);
            }
            copy.transform.position = position;
            Engine.Wake(copy);
            return (T)map[original];
        }

        /// <summary>Takes effect at the end of the frame.</summary>
        public static void Destroy(Object obj)
        {
            if (!(obj is null))
                Engine.doomed.Add(obj);
        }

        static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            // The copy keeps the source's name, while Unity adds "(Clone)" to the name of an
            // instantiated object.
            var copy = new GameObject(source.name, false);
            copy.activeSelf = source.activeSelf;
            map[source] = copy;
            foreach (Component part in source.components)
            {
                var clone = (Component)part.MemberwiseClone();
                clone.gameObject = copy;
                if (clone is MonoBehaviour behaviour)
                    behaviour.awoken = behaviour.started = false;
                if (clone is Transform transform)
                {
                    transform.children = new List<Transform>();
                    transform.parentTransform = null;
                    copy.transform = transform;
                }
                copy.components.Add(clone);
                map[part] = clone;
            }
            copy.transform.parent = parent;
            foreach (Transform child in source.transform.children)
                CopyTree(child.gameObject, copy.transform, map);
            return copy;
        }

        static void Remap(Component component, Dictionary<Object, Object> map)
        {
            for (Type type = component.GetType(); type != typeof(Object); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (field.GetValue(component) is Object reference && map.TryGetValue(reference, out Object mapped))
                        field.SetValue(component, mapped);
                }
            }
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool asset;

        public Transform transform { get; internal set; }
        public bool activeSelf { get; internal set; } = true;

        /// <summary>Joins the scene being built.</summary>
        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool withTransform)
        {
            this.name = name;
            if (withTransform)
            {
                transform = new Transform { gameObject = this };
                components.Add(transform);
            }
            Engine.scene.Add(this);
        }

        /// <summary>Active itself and under every parent: a child of an inactive parent is inactive.</summary>
        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            if (value)
                Engine.Wake(this);
        }

        public T GetComponent<T>()
        {
            foreach (Component part in components)
            {
                if (part is T found && !part.destroyed)
                    return found;
            }
            return default(T);
        }

        /// <summary>Looks at this object, then its active children, depth first.</summary>
        public T GetComponentInChildren<T>()
        {
            // This stub checks the object's own component without asking whether the object is
            // active, while Unity returns only components on active objects.
            T found = GetComponent<T>();
            if (found != null)
                return found;
            foreach (Transform child in transform.children)
            {
                if (child.gameObject.activeInHierarchy)
                {
                    found = child.gameObject.GetComponentInChildren<T>();
                    if (found != null)
                        return found;
                }
            }
            return default(T);
        }

        /// <summary>
        /// Awake runs at once when the object is active. A RectTransform takes the place of the
        /// transform, as on the engine's UI objects.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var part = new T { gameObject = this };
            if (part is Transform replacement)
            {
                Transform old = transform;
                replacement.position = old.position;
                replacement.parent = old.parent;
                old.parent = null;
                foreach (Transform child in old.children.ToArray())
                    child.parent = replacement;
                components[components.IndexOf(old)] = replacement;
                transform = replacement;
                return part;
            }
            components.Add(part);
            if (part is MonoBehaviour behaviour && activeInHierarchy && !asset)
                Engine.Awake(behaviour);
            return part;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        public T GetComponentInChildren<T>()
        {
            return gameObject.GetComponentInChildren<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        /// <summary>Calls the named method, private ones too, after that many seconds of scaled time.</summary>
        public void Invoke(string methodName, float time)
        {
            Engine.invokes.Add(new Engine.Pending { target = this, method = methodName, due = Engine.now + time });
        }

        public void CancelInvoke(string methodName)
        {
            Engine.invokes.RemoveAll(p => p.target == this && p.method == methodName);
        }

        public static void print(object message)
        {
            // Writes to the console, where Unity would send the message through Debug.Log.
            Console.WriteLine(message);
        }
    }

    public class Transform : Component
    {
        internal List<Transform> children = new List<Transform>();
        internal Transform parentTransform;

        /// <summary>
        /// Position is a plain field here, so moving a transform does not move its children, unlike
        /// Unity, where children follow their parent.
        /// </summary>
        public Vector3 position;

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null)
                    parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null)
                    value.children.Add(this);
            }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public void Translate(Vector3 translation)
        {
            position += translation;
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 anchoredPosition;
    }
}
