// Stand-in for the parts of the Unity engine that src/ calls, and what the start needs to set a
// scene up and read it back. It is not the engine.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class ScriptableObject : Object { }

    public class Texture2D : Object { }

    public class Material : Object { }

    public class Component : Object
    {
        public GameObject gameObject;
    }

    public class MonoBehaviour : Component { }

    public class Renderer : Component
    {
        public Material material;
    }

    public class Animator : Component
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value) => bools[name] = value;

        public bool GetBool(string name) => bools.GetValueOrDefault(name);
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();

        /// <summary>
        /// Writable here; Unity's activeSelf is read-only and changes only through SetActive.
        /// </summary>
        public bool activeSelf = true;

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public enum KeyCode
    {
        Space,
        X
    }

    public static class Input
    {
        public static HashSet<KeyCode> held = new HashSet<KeyCode>();

        public static bool GetKey(KeyCode key) => held.Contains(key);
    }

    public static class Time
    {
        /// <summary>
        /// A settable field here; in Unity deltaTime is read-only and set by the engine.
        /// </summary>
        public static float deltaTime;
    }
}
