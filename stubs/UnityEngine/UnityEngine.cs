// A plain stand-in of the Unity engine, which can't be had here: only the members that are called.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal static readonly List<GameObject> Scene = new List<GameObject>();

        /// <summary>
        /// This stub removes the object at once, while Unity defers destruction to the end of the
        /// frame.
        /// </summary>
        public static void Destroy(GameObject gameObject)
        {
            Scene.Remove(gameObject);
        }

        /// <summary>
        /// This stub also returns inactive objects, which Unity leaves out.
        /// </summary>
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return Scene.SelectMany(gameObject => gameObject.Components).OfType<T>().ToArray();
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> Components = new List<Component>();

        public GameObject(string name)
        {
            AddComponent<Transform>();
            Scene.Add(this);
        }

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            Components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return Components.OfType<T>().FirstOrDefault();
        }

        public void SendMessage(string methodName)
        {
            foreach (var component in Components)
            {
                // Here a missing method is skipped silently; Unity by default logs an error when
                // no component receives the message.
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.GetComponent<Transform>();

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
    }

    public class MeshRenderer : Component
    {
        public Material material { get; set; } = new Material();
    }

    public class Material
    {
        public Color color { get; set; }
    }

    public struct Color
    {
        public static readonly Color red = new Color { r = 1, a = 1 };
        public static readonly Color green = new Color { g = 1, a = 1 };

        public float r, g, b, a;
    }

    public struct Vector3
    {
        public float x, y, z;

        public float sqrMagnitude => x * x + y * y + z * z;

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3 { x = a.x - b.x, y = a.y - b.y, z = a.z - b.z };
        }
    }

    public static class Time
    {
        public static float deltaTime { get; set; }
    }

    public class RequireComponent : Attribute
    {
        public RequireComponent(Type requiredComponent)
        {
        }
    }
}
