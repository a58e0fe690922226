// Stand-in for the Unity engine and its VR SDK: only what src/ and Program.cs call.
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
    public class GameObject
    {
        public static List<GameObject> all = new();
        public string name, tag;
        public Transform transform = new();
        List<Component> components = new();

        public GameObject(string name)
        {
            this.name = name;
            all.Add(this);
        }

        public static GameObject Find(string name) => all.Find(o => o.name == name);

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        public void SendMessage(string methodName, params object[] args)
        {
            foreach (var component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, args);
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public string name => gameObject.name;
        public string tag => gameObject.tag;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
        /// <summary>
        /// Removes the object at once, unlike Unity, which destroys it after the current frame's
        /// updates.
        /// </summary>
        public static void Destroy(GameObject obj) => GameObject.all.Remove(obj);
    }

    public class MonoBehaviour : Component { }
    public class Camera : Component { public static Camera main; }
    public class Renderer : Component { public Material material = new(); }

    public class Collider : Component
    {
        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default;
            // Hits when the ray direction equals this object's position and fills no hit data,
            // unlike Unity, which intersects the ray with the collider.
            return ray.direction == transform.localPosition;
        }
    }

    public class Transform { public Vector3 localPosition; }
    public class Material { public Color color; }
    public enum Color { white, red, yellow }
    public record struct Vector3(float x, float y, float z);
    public record struct Ray(Vector3 direction);
    public struct RaycastHit { }
    public static class Mathf { public const float Infinity = float.PositiveInfinity; }
    public static class Time { public static float time; }
    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> ints = new();
        public static void SetInt(string key, int value) => ints[key] = value;
        public static int GetInt(string key, int defaultValue) => ints.GetValueOrDefault(key, defaultValue);
    }

    public static class Application
    {
        public static string loadedLevelName;

        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            GameObject.all.Clear();
            Debug.Log("Loaded " + name);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager { public static void LoadScene(string sceneName) => Application.LoadLevel(sceneName); }
}

namespace UnityEngine.UI { }

public class GvrHead : MonoBehaviour
{
    public Vector3 lookAt;
    public Ray Gaze => new(lookAt);
}

public class StereoController : MonoBehaviour { public GvrHead Head; }
