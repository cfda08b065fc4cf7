// A plain stand-in for the Unity engine: only the members that src/ and the start call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;

    public static T FindObjectOfType<T>() =>
        GameObject.all.Select(o => o.GetComponent<T>()).FirstOrDefault(c => c != null);

    /// <summary>
    /// In this stub Destroy removes the object at once, unlike Unity, which destroys it after the
    /// current update loop.
    /// </summary>
    public static void Destroy(GameObject gameObject) => GameObject.all.Remove(gameObject);
}

public class GameObject : Object
{
    public static List<GameObject> all = new();
    public Transform transform;
    List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
        all.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this, name = name };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SendMessage(string methodName, object value = null)
    {
        foreach (var component in components)
        {
            var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(component, value == null ? null : new[] { value });
        }
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class Collider2D : Component { }

public class Transform : Component
{
    public Vector2 position;
    public Vector2 localScale = new Vector2(1, 1);
    public Quaternion rotation;
}

public class Rigidbody2D : Component
{
    public Vector2 velocity;
    public bool simulated = true;
    public void AddForce(Vector2 force) => velocity += force * 0.02f;
    public void MovePosition(Vector2 position) => transform.position = position;
}

public static class Physics2D
{
    public static void Simulate(float step)
    {
        foreach (var body in GameObject.all.Select(o => o.GetComponent<Rigidbody2D>()))
        {
            if (body != null && body.simulated)
                body.transform.position += body.velocity * step;
        }
    }
}

public enum KeyCode { A, E, Z, Space, RightArrow }

public static class Input
{
    public static HashSet<KeyCode> keys = new();
    public static Dictionary<string, float> axes = new();
    public static bool GetKey(KeyCode key) => keys.Contains(key);
    /// <summary>
    /// In this stub GetKeyDown is true on every frame the key is held, unlike Unity, where it is
    /// true only on the first frame of the press.
    /// </summary>
    public static bool GetKeyDown(KeyCode key) => GetKey(key);
    public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
}

public struct Vector2
{
    public float x, y;
    public Vector2(float x, float y) { this.x = x; this.y = y; }
    public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
    public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
    public override string ToString() => $"({x:0.00}, {y:0.00})";
}

public struct Quaternion { public float x, y, z, w; }
