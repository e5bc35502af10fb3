// Plain stand-in for the Unity engine, not the engine itself: only what src/ and the start call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject : Object
    {
        static readonly List<GameObject> live = new List<GameObject>();
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            live.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        /// <summary>The live object of that name, or null when there is none.</summary>
        public static GameObject Find(string name) => live.Find(o => o.name == name);

        /// <summary>The engine's part: a fresh scene starts with no live objects.</summary>
        public static void NewScene() => live.Clear();

        /// <summary>The engine's part: one frame calls Update on every live MonoBehaviour that has one.</summary>
        public static void RunFrame()
        {
            foreach (var behaviour in live.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList())
                behaviour.GetType().GetMethod("Update", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null)
                    ?.Invoke(behaviour, null);
        }
    }
}
