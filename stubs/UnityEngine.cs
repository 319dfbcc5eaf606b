// Plain stand-in for the Unity engine, which is not on these machines: just the members that
// src/ and the start call. One scene holds every object made.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class RectTransform : Component { public Vector2 anchorMax; }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Color { public float a; }

    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

    public class GameObject
    {
        static readonly List<GameObject> scene = new();
        readonly List<Component> components = new();
        public string name;
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name) { this.name = name; scene.Add(this); }

        // Finds active objects only; a path matches by its last name.
        public static GameObject Find(string path)
        {
            var name = path.Split('/').Last();
            return scene.Find(o => o.activeSelf && o.name == name);
        }

        public void SetActive(bool value) => activeSelf = value;

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        // Calls the component's Start, as the engine does before the first frame.
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            typeof(T).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : Component { public Color color = new Color { a = 1 }; }

    public class Text : Component { public string text; }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData { }

    public interface IPointerEnterHandler { void OnPointerEnter(PointerEventData eventData); }

    public interface IPointerExitHandler { void OnPointerExit(PointerEventData eventData); }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public string name; }

    public static class SceneManager
    {
        static Scene active;
        public static Scene GetActiveScene() => active;
        public static void LoadScene(string sceneName) => active.name = sceneName;
    }
}
