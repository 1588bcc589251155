// Plain stand-in for the Unity engine, the host of src/: only the members that src/, the tests
// and the example call. No serializer, editor, renderer or scene.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        // False for null, as the engine's own conversion is.
        public static implicit operator bool(Object obj)
        {
            // Unity also gives false for a destroyed object; nothing is destroyed in this stub, so
            // only null gives false.
            return obj != null;
        }
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject, new()
        {
            return new T();
        }

        public static ScriptableObject CreateInstance(Type type)
        {
            return (ScriptableObject)Activator.CreateInstance(type);
        }
    }

    public abstract class PropertyAttribute : Attribute
    {
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public static Vector2 zero { get { return new Vector2(); } }

        public override string ToString()
        {
            return string.Format("({0}, {1})", x, y);
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }
        public static Vector3 one { get { return new Vector3(1f, 1f, 1f); } }

        public override string ToString()
        {
            return string.Format("({0}, {1}, {2})", x, y, z);
        }
    }

    public struct Quaternion
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public static Quaternion identity { get { return new Quaternion { w = 1f }; } }

        public override string ToString()
        {
            return string.Format("({0}, {1}, {2}, {3})", x, y, z, w);
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public override string ToString()
        {
            return string.Format("RGBA({0}, {1}, {2}, {3})", r, g, b, a);
        }
    }

    public enum WrapMode
    {
        /// <summary>
        /// Unity defines more wrap modes; this stub has only Once, at the engine's value.
        /// </summary>
        Once = 1
    }

    public class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public Transform transform { get; private set; }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        // Null when the object has no component of that type.
        public Component GetComponent(Type type)
        {
            return components.Find(type.IsInstanceOfType);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }
    }

    public class Transform : Component
    {
        /// <summary>
        /// A plain field: setting it records the parent and nothing more, while Unity's parent
        /// property also moves the child in the scene hierarchy.
        /// </summary>
        public Transform parent;
    }

    public class SkinnedMeshRenderer : Component
    {
        public Transform[] bones = new Transform[] { };
    }
}
