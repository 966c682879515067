// Stand-in for the Unity engine: only the members that the scripts and the example call; no
// rendering, no physics: an impulse adds straight to the velocity.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    private static readonly List<GameObject> s_objects = new();
    private readonly List<Component> m_components = new();
    public string name, tag;
    public Transform transform;

    public GameObject(string name)
    {
        this.name = name;
        s_objects.Add(this);
        transform = AddComponent<Transform>();
    }

    public static GameObject Find(string name) => s_objects.Find(o => o.name == name);

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        m_components.Add(component);
        return component;
    }

    public T GetComponent<T>() where T : Component => (T)m_components.Find(c => c is T);

    // calls the named method, private ones too, on every component
    public void SendMessage(string methodName, object value = null)
    {
        foreach (Component c in m_components)
        {
            MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // A method name no component defines is skipped silently here, while Unity by default
            // logs an error.
            m?.Invoke(c, value == null ? null : new[] { value });
        }
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
    public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
}

public class Transform : Component
{
    public Transform parent;
}

public class MonoBehaviour : Component { }

public class Collider : Component { }

public enum ForceMode { Impulse }

public class Rigidbody : Component
{
    public Vector3 velocity, angularVelocity;

    public void AddForce(float x, float y, float z, ForceMode mode) => velocity += new Vector3(x, y, z);
    /// <summary>
    /// Spin is uncapped here, while Unity clamps angular velocity to maxAngularVelocity, which is 7
    /// by default.
    /// </summary>
    public void AddTorque(Vector3 torque, ForceMode mode) => angularVelocity += torque;
}

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
}

public static class Random
{
    /// <summary>
    /// Max is never returned here, while Unity's float Range can return it.
    /// </summary>
    public static float Range(float min, float max) => min + (max - min) * System.Random.Shared.NextSingle();
}

public static class Debug
{
    public static void Log(object message) => System.Console.WriteLine(message);
}
