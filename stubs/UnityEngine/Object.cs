// Stand-in for Unity's scene objects (UnityEngine.Object, GameObject, Component, MonoBehaviour,
// Transform): a GameObject holds its components, Find sees the live ones, Destroy takes them away.
// Lifecycle methods are called by whoever does Unity's part, through SendMessage or directly, and
// so is MonoBehaviour.EndFrame after each frame's Update.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        public static void Destroy(Object obj)
        {
            Component component = obj as Component;
            if (component != null && component.gameObject != null)
            {
                component.gameObject.components.Remove(component);
            }
            GameObject go = obj as GameObject;
            if (go != null)
            {
                GameObject.live.Remove(go);
            }
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> live = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            live.Add(this);
        }

        public static GameObject Find(string name)
        {
            return live.Find(go => go.name == name);
        }

        public T AddComponent<T>() where T : Component
        {
            T component = (T)Activator.CreateInstance(typeof(T), true);
            component.gameObject = this;
            component.name = name;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)components.Find(c => c is T);
        }

        public T[] GetComponents<T>() where T : Component
        {
            return components.FindAll(c => c is T).ConvertAll(c => (T)c).ToArray();
        }

        public void SendMessage(string methodName)
        {
            SendMessage(methodName, null);
        }

        /// <summary>Calls the named method, public or not, on every component that has one; value goes to its parameter, if it takes one.</summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (Component c in components.ToArray())
            {
                MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (m != null)
                {
                    m.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value });
                }
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        private static readonly List<IEnumerator> routines = new List<IEnumerator>();

        /// <summary>Runs the routine to its first yield; each EndFrame runs it on to its next.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                routines.Add(routine);
            }
        }

        /// <summary>
        /// Ends the frame: the screenshots asked for are written, then the coroutines go on. As in
        /// Unity, a routine that throws is logged and dropped, and the others go on.
        /// </summary>
        public static void EndFrame()
        {
            ScreenCapture.WriteAsked();
            foreach (IEnumerator routine in routines.ToArray())
            {
                bool goesOn;
                try
                {
                    goesOn = routine.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.Log("coroutine: " + e.Message);
                    goesOn = false;
                }
                if (!goesOn)
                {
                    routines.Remove(routine);
                }
            }
        }
    }

    public class Transform : Component
    {
    }

    public enum SendMessageOptions
    {
        RequireReceiver,
        DontRequireReceiver,
    }
}
