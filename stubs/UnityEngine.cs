// Stand-in for the Unity engine: only the members this project calls.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject : List<Component>
    {
        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T { gameObject = this };
            Add(c);
            return c;
        }

        public void SendMessage(string methodName, params object[] value)
        {
            foreach (Component c in ToArray())
                c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, value);
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public T GetComponent<T>() => gameObject.Find(c => c is T) is T t ? t : default;
        public static implicit operator bool(Component c) => c != null;
    }

    public class MonoBehaviour : Component
    {
        public void StartCoroutine(IEnumerator routine)
        {
            // Runs the routine to its end at once; Unity resumes it across frames.
            while (routine.MoveNext()) { }
        }
    }

    public class WaitForSeconds
    {
        /// <summary>
        /// Advances Time.time here; in Unity the wait only delays the coroutine.
        /// </summary>
        public WaitForSeconds(float seconds) => Time.time += seconds;
    }

    public static class Time
    {
        public static float time;
    }

    public static class Debug
    {
        public static void Log(object message) => System.Console.WriteLine(message);
    }

    public class HideInInspector : System.Attribute { }
    public class Collider : Component { }
    public class Rigidbody : Component
    {
        public Vector3 velocity;
    }

    public struct Vector3
    {
        public float x, y, z;
        public static Vector3 operator *(Vector3 a, float d) => new Vector3 { x = a.x * d, y = a.y * d, z = a.z * d };
    }

    public class Animator : Component
    {
        public void SetTrigger(string name) => Debug.Log("Animator: " + name);
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// Only logs; Unity loads the scene.
        /// </summary>
        public static void LoadScene(string sceneName) => Debug.Log("Scene: " + sceneName);
    }
}
