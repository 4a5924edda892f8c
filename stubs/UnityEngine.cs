// Stand-in for the Unity engine, which can't run here: only the members that are called.
using System.Numerics;
using System.Reflection;

namespace UnityEngine
{
    public static class Time { public static float time; }

    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

    public class GameObject(string name)
    {
        public string name = name;
        public Transform transform = new();
        public List<Component> components = new();
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Transform { public Vector2 position; }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public class Animator : Component
    {
        public void SetTrigger(string name) => Console.WriteLine($"{gameObject.name} animator: {name}");
    }

    public class MonoBehaviour : Component
    {
        readonly List<(string methodName, float start, float repeatRate)> invokes = new();
        public void InvokeRepeating(string methodName, float time, float repeatRate) =>
            invokes.Add((methodName, Time.time + time, repeatRate));
        public void CancelInvoke() => invokes.Clear();
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        // The host's tick, in whole seconds.
        public void RunDueInvokes()
        {
            foreach (var (methodName, start, repeatRate) in invokes.ToArray())
                if (Time.time >= start && (Time.time - start) % repeatRate == 0) SendMessage(methodName);
        }
    }

    public record struct Rect(float x, float y, float width, float height);

    public static class GUI
    {
        public static string click;
        /// <summary>
        /// Ignores position and only compares text with the host's click; Unity instead tests the
        /// mouse against the rect.
        /// </summary>
        public static bool Button(Rect position, string text) => text == click;
    }

    public class AndroidJavaObject(string className)
    {
        public void CallStatic(string methodName, params object[] args) =>
            Console.WriteLine($"{className}.{methodName}({string.Join(", ", args)})");
    }
}

namespace UnityEngine.UI
{
    public class Slider : Component
    {
        public float value { set => Console.WriteLine($"{gameObject.name} bar: {value}"); }
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData { public Vector2 position; }
    public interface IBeginDragHandler { void OnBeginDrag(PointerEventData eventData); }
    public interface IDragHandler { void OnDrag(PointerEventData eventData); }
    public interface IEndDragHandler { void OnEndDrag(PointerEventData eventData); }
}
