// Stand-in for Unity's GameObject: a named object in the scene with its components, found by
// name, and SendMessage calling a method on its components as Unity does.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        static List<GameObject> scene = new List<GameObject>();
        List<MonoBehaviour> components = new List<MonoBehaviour>();

        public string name;

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            components.Add(component);
            return component;
        }

        public static GameObject Find(string name)
        {
            return scene.Find(gameObject => gameObject.name == name);
        }

        public void SendMessage(string methodName, object value)
        {
            foreach (MonoBehaviour component in components)
            {
                MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                method?.Invoke(component, new object[] { value });
            }
        }
    }
}
