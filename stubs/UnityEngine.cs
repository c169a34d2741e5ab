// Stand-in for the Unity engine, which can't run here: only what src/ calls, plus the engine's
// part that runs a script (AddComponent sends Awake and OnEnable; SendMessage calls a method by name).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public class GameObject
    {
        private readonly List<Component> m_Components = new List<Component>();

        public Transform transform { get; }

        public GameObject()
        {
            transform = AddComponent<Transform>();
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in m_Components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return null;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            m_Components.Add(component);
            Call(component, "Awake");
            // Start is never sent here, unlike Unity, which calls it once before the component's
            // first update.
            Call(component, "OnEnable");
            return component;
        }

        /// <summary>
        /// A method no component has is skipped silently here, unlike Unity's SendMessage, which by
        /// default logs an error when nothing receives it.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (Component component in m_Components)
            {
                Call(component, methodName);
            }
        }

        private static void Call(Component component, string methodName)
        {
            MethodInfo method = component.GetType().GetMethod(methodName,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(component, null);
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;
    }

    public class MonoBehaviour : Component
    {
    }

    public class MeshRenderer : Component
    {
    }

    public class Transform : Component
    {
        public Vector3 forward { get; private set; } = new Vector3(0, 0, 1);

        public Vector3 right { get; private set; } = new Vector3(1, 0, 0);

        public Vector3 up { get; private set; } = new Vector3(0, 1, 0);

        // Turns the object's three axes about axis by angle radians.
        public void RotateAround(Vector3 axis, float angle)
        {
            float length = MathF.Sqrt(axis.x * axis.x + axis.y * axis.y + axis.z * axis.z);
            Vector3 k = new Vector3(axis.x / length, axis.y / length, axis.z / length);
            forward = Rotate(forward, k, angle);
            right = Rotate(right, k, angle);
            up = Rotate(up, k, angle);
        }

        // Rodrigues' rotation of v about the unit axis k.
        private static Vector3 Rotate(Vector3 v, Vector3 k, float angle)
        {
            float cos = MathF.Cos(angle), sin = MathF.Sin(angle);
            float along = (k.x * v.x + k.y * v.y + k.z * v.z) * (1 - cos);
            return new Vector3(
                v.x * cos + (k.y * v.z - k.z * v.y) * sin + k.x * along,
                v.y * cos + (k.z * v.x - k.x * v.z) * sin + k.y * along,
                v.z * cos + (k.x * v.y - k.y * v.x) * sin + k.z * along);
        }
    }

    /// <summary>
    /// deltaTime is 0.02 everywhere in this stub, unlike Unity, where outside FixedUpdate it holds
    /// the last frame's duration.
    /// </summary>
    public static class Time
    {
        // The fixed step, which is what deltaTime holds inside FixedUpdate.
        public static float deltaTime => 0.02f;
    }

    public static class Random
    {
        private static readonly System.Random s_Random = new System.Random();

        public static float Range(float min, float max)
        {
            return min + (float)s_Random.NextDouble() * (max - min);
        }
    }
}
