// Stand-in for the Unity engine's objects and components (namespace UnityEngine), which can't be
// had outside the engine. Only the members that src/ calls, written from their callers: objects
// live in the player's scene (player.cs), scripts get their scene's objects, and a destroyed
// object compares equal to null.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        public static void Destroy(Object obj)
        {
            obj.destroyed = true;
            if (obj is GameObject gameObject)
            {
                player.objects.Remove(gameObject);
                foreach (var component in gameObject.components)
                {
                    component.destroyed = true;
                }
            }
        }

        public static void DontDestroyOnLoad(Object target)
        {
            ((GameObject)target).kept = true;
        }

        /// <summary>
        /// The live objects of type T on active GameObjects, in the order they were made.
        /// </summary>
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            var found = new List<T>();
            foreach (var gameObject in player.objects.Where(o => o.activeSelf))
            {
                if (gameObject is T match)
                {
                    found.Add(match);
                }
                found.AddRange(gameObject.components.OfType<T>());
            }
            return found.ToArray();
        }

        public static bool operator ==(Object a, Object b)
        {
            bool anull = a is null || a.destroyed;
            bool bnull = b is null || b.destroyed;
            if (anull || bnull)
            {
                return anull && bnull;
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Object obj && this == obj;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool kept;

        public GameObject(string name)
        {
            this.name = name;
            transform = (Transform)AddComponent(typeof(Transform));
            player.objects.Add(this);
        }

        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        /// <summary>
        /// Adds a component. A script gets its scene's objects in its public fields, as the scene
        /// holds them, and then its Awake.
        /// </summary>
        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            component.name = name;
            components.Add(component);
            if (component is MonoBehaviour script)
            {
                script.setfields();
                script.call("Awake");
            }
            return component;
        }

        /// <summary>
        /// The component the scene holds; the first ask adds it.
        /// </summary>
        public T GetComponent<T>() where T : Component
        {
            T component;
            if (TryGetComponent(out component))
            {
                return component;
            }
            return (T)AddComponent(typeof(T));
        }

        public bool TryGetComponent<T>(out T component) where T : Component
        {
            component = components.OfType<T>().FirstOrDefault();
            return component is not null;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        /// <summary>
        /// Each public field that holds a GameObject or a component gets a new GameObject named
        /// after the field, with that component.
        /// </summary>
        internal void setfields()
        {
            foreach (var field in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (field.FieldType == typeof(GameObject))
                {
                    field.SetValue(this, new GameObject(field.Name));
                }
                else if (field.FieldType.IsSubclassOf(typeof(Component)))
                {
                    field.SetValue(this, new GameObject(field.Name).AddComponent(field.FieldType));
                }
            }
        }

        /// <summary>
        /// Calls the script's method of that name, private ones too, if it has one.
        /// </summary>
        internal void call(string methodName)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, Type.EmptyTypes);
            method?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
        }

        public void StartCoroutine(IEnumerator routine)
        {
            player.resume(this, routine);
        }

        public void Invoke(string methodName, float time)
        {
            player.later(this, time, () => call(methodName));
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 forward { get { return new Vector3(0, 0, 1); } }

        public static Vector3 operator -(Vector3 v)
        {
            return new Vector3(-v.x, -v.y, -v.z);
        }
    }

    public struct Quaternion
    {
        public Vector3 eulerAngles;
    }

    /// <summary>
    /// A turn about the z axis, the only one that src/ turns.
    /// </summary>
    public class Transform : Component
    {
        float z;

        /// <summary>
        /// The angles lie in [0, 360).
        /// </summary>
        public Vector3 eulerAngles
        {
            get { return new Vector3(0, 0, z); }
            set
            {
                z = value.z % 360;
                if (z < 0)
                {
                    z += 360;
                }
                if (z >= 360)
                {
                    z -= 360;
                }
            }
        }

        public Quaternion rotation { get { return new Quaternion { eulerAngles = eulerAngles }; } }

        public void Rotate(Vector3 axis, float angle)
        {
            eulerAngles = new Vector3(0, 0, z + axis.z * angle);
        }
    }

    public struct Color
    {
        public float a;
    }

    public class Material
    {
        public Color color;
    }

    public class Sprite : Object
    {
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
    }

    public class AudioSource : Component
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Input
    {
        internal static bool tapped;

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && tapped;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    /// <summary>
    /// The device's vibrator: there is none here.
    /// </summary>
    public static class Handheld
    {
        public static void Vibrate()
        {
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static int Range(int minInclusive, int maxExclusive)
        {
            return random.Next(minInclusive, maxExclusive);
        }
    }

    public static class Resources
    {
        /// <summary>
        /// The asset Resources/path.png beside the running program, or null where it is missing.
        /// </summary>
        public static T Load<T>(string path) where T : Object, new()
        {
            if (!File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png")))
            {
                return null;
            }
            return new T { name = Path.GetFileName(path) };
        }
    }
}
