// A stand-in for Unity and TextMeshPro, not Unity: only what src/, the example and the tests call.
using System.Reflection;

namespace UnityEngine
{
    public enum KeyCode { Space }
    public enum Space { Self }

    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 right => new(1, 0, 0);
        public static Vector3 up => new(0, 1, 0);
        public static Vector3 forward => new(0, 0, 1);
        public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    }

    public static class Time { public static float deltaTime, time; }

    public static class Input
    {
        internal static KeyCode? key;
        public static bool GetKeyDown(KeyCode k) => key == k;
    }

    public static class Application { public static void Quit() => Environment.Exit(0); }

    public class GameObject
    {
        public GameObject() => transform = new(this);
        public Transform transform { get; }
        public bool activeSelf = true;
        public void SetActive(bool value) => activeSelf = value;
    }

    public class Transform(GameObject owner)
    {
        readonly List<Transform> children = new();
        public GameObject gameObject => owner;
        public Vector3 eulerAngles;
        /// <summary>
        /// Never detaches the transform from a previous parent, unlike Unity, which moves it.
        /// </summary>
        public Transform parent { set { if (!value.children.Contains(this)) value.children.Add(this); } }
        public Transform GetChild(int index) => children[index];
        /// <summary>
        /// Adds the angles with no wrap and ignores relativeTo, so the test sees 450 and 540,
        /// unlike Unity, which keeps eulerAngles within 0 to 360.
        /// </summary>
        public void Rotate(Vector3 by, Space relativeTo) => eulerAngles += by;
    }

    public class MonoBehaviour
    {
        public MonoBehaviour() { Engine.behaviours.Add(this); Invoke("Start", 0); }
        public GameObject gameObject { get; } = new();
        public Transform transform => gameObject.transform;
        public void Invoke(string methodName, float time) => Engine.invokes.Add((Time.time + time, () => SendMessage(methodName)));
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public static class Engine
    {
        internal static readonly List<MonoBehaviour> behaviours = new();
        internal static readonly List<(float time, Action run)> invokes = new();

        public static void Frame(float deltaTime, KeyCode? key = null)
        {
            Time.deltaTime = deltaTime;
            Input.key = key;
            foreach (var due in invokes.Where(i => i.time <= Time.time).ToList())
            {
                invokes.Remove(due);
                due.run();
            }
            foreach (var behaviour in behaviours.ToList())
                behaviour.SendMessage("Update");
            Time.time += deltaTime;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string loading;
        /// <summary>
        /// Only records the name and returns nothing, unlike Unity, which loads the scene and
        /// returns an AsyncOperation.
        /// </summary>
        public static void LoadSceneAsync(string sceneName) => loading = sceneName;
    }
}

namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.MonoBehaviour { }
}
