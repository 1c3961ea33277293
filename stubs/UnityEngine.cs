// Stand-in for the Unity engine, which is not rebuilt here: only the members that src/ calls.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public struct Vector2
{
    public float x, y;
    public Vector2(float x, float y) { this.x = x; this.y = y; }
}

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

    public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
    {
        t = System.Math.Clamp(t, 0f, 1f);
        return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
    }
}

/// <summary>
/// A writable field, so callers set the clock themselves; in Unity, Time.time is read-only and
/// advanced by the engine.
/// </summary>
public static class Time { public static float time; }

public class Transform { public Vector3 position; }

public class Material { public Vector2 mainTextureOffset; }

public class Component
{
    public GameObject gameObject;
    public Transform transform { get { return gameObject.transform; } }

    public T GetComponent<T>() where T : Component
    {
        foreach (Component c in gameObject.components)
            if (c is T) return (T)c;
        return null;
    }
}

public class MonoBehaviour : Component { }

public class Renderer : Component
{
    public Material material = new Material();
}

public class GameObject
{
    static List<GameObject> made = new List<GameObject>();
    string name;
    internal List<Component> components = new List<Component>();
    public Transform transform = new Transform();

    public GameObject(string name)
    {
        this.name = name;
        made.Add(this);
    }

    public static GameObject Find(string name)
    {
        foreach (GameObject o in made)
            if (o.name == name) return o;
        return null;
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T c = new T();
        c.gameObject = this;
        components.Add(c);
        return c;
    }

    /// <summary>
    /// If no component has the method, this stub does nothing, whereas Unity's default SendMessage
    /// logs an error.
    /// </summary>
    public void SendMessage(string methodName)
    {
        foreach (Component c in components)
        {
            MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m != null) m.Invoke(c, null);
        }
    }
}
