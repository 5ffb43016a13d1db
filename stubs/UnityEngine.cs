// A plain stand-in for the Unity engine.
namespace UnityEngine;

using System.Collections.Generic;
using System.Linq;
using System.Reflection;

public record struct Vector2(float x, float y)
{
    public static Vector2 zero;
    public static Vector2 left = new(-1, 0);
    public static Vector2 right = new(1, 0);
    public static Vector2 operator *(Vector2 vector, float factor) => new(vector.x * factor, vector.y * factor);
}

public struct Vector3
{
    public static Vector3 zero;
}

public static class Random
{
    public static float value => System.Random.Shared.NextSingle();
    public static float Range(float min, float max) => min + value * (max - min);
}

public static class Time
{
    public static float timeScale = 1;
}

public static class Input
{
    public static Dictionary<string, float> axes = new();
    /// <summary>
    /// An axis missing from the dictionary gives 0 here, unlike Unity, which throws.
    /// </summary>
    public static float GetAxisRaw(string axisName) => axes.GetValueOrDefault(axisName);
}

public record WaitForSeconds(float seconds);

public class Object
{
    public static implicit operator bool(Object obj) => obj != null;
}

public class Transform
{
    public Vector3 position;
}

public class GameObject : Object
{
    public List<Component> components = new();
    public Transform transform = new();
    public bool activeSelf = true;

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SetActive(bool value) => activeSelf = value;

    public void SendMessage(string methodName, params object[] args) => components.ForEach(component => component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, args));
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Rigidbody2D : Component
{
    public Vector2 velocity;
}

public class Collider2D : Component
{
}

public class MonoBehaviour : Component
{
    /// <summary>
    /// Runs the whole routine at once and ignores what it yields, such as WaitForSeconds, unlike
    /// Unity, which resumes it over later frames.
    /// </summary>
    public void StartCoroutine(System.Collections.IEnumerator routine)
    {
        while (routine.MoveNext())
        {
        }
    }
}
