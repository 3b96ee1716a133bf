// Stand-in for the Unity engine and UnityScript's Array, as far as the scripts call them.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum SendMessageOptions
    {
        DontRequireReceiver
    }

    public class MonoBehaviour
    {
        public static implicit operator bool(MonoBehaviour behaviour)
        {
            return behaviour is not null;
        }
    }

    public class GameObject
    {
        private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T();
            components.Add(component);
            // Only a public Awake is found and run here, unlike Unity, which also calls a private
            // one.
            typeof(T).GetMethod("Awake")?.Invoke(component, null);
            return component;
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            foreach (var component in components)
                component.GetType().GetMethod(methodName)?.Invoke(component, new[] { value });
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }
}

namespace UnityScript.Lang
{
    public class Array : System.Collections.ArrayList
    {
    }
}
