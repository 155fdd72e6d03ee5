// A plain stand-in for Unity, not Unity's code.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using static System.Math;

namespace UnityEngine;

public class Object
{
    public static List<GameObject> scene = new();
    public string name;

    /// <summary>
    /// Ignores rotation here, unlike Unity, which applies it to the copy.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject(original.name + "(Clone)");
        copy.transform.position = position;
        copy.components.AddRange(original.components.Select(c => (Component)c.MemberwiseClone()));
        copy.components.ForEach(c => c.gameObject = copy);
        return copy;
    }

    /// <summary>
    /// Removes the object at once, unlike Unity, which destroys it after the current frame's
    /// updates.
    /// </summary>
    public static void Destroy(GameObject obj) => scene.Remove(obj);
}

public class GameObject : Object
{
    public Transform transform = new();
    internal List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
        scene.Add(this);
    }

    internal static IEnumerable<T> InScene<T>() => scene.SelectMany(g => g.components).OfType<T>();

    public T AddComponent<T>() where T : Component, new()
    {
        var c = new T { gameObject = this };
        components.Add(c);
        return c;
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class Behaviour : Component
{
    public bool enabled = true;
}

public class MonoBehaviour : Behaviour { }

public class Light : Behaviour { }

public class Collider : Component { }

public class Camera : Behaviour
{
    public static Camera main;
    public Ray ScreenPointToRay(Vector3 p) => new Ray { origin = transform.position + p * 0.01f };
}

public class Transform
{
    public Vector3 position;
    public void Translate(Vector3 translation) => position += translation;
}

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float f) => new Vector3(a.x * f, a.y * f, a.z * f);
}

public struct Quaternion
{
    /// <summary>
    /// Ignores its angles and gives a default value, unlike Unity, which builds the rotation they
    /// describe.
    /// </summary>
    public static Quaternion Euler(float x, float y, float z) => new();
}

// Runs along +z from origin, as the camera looks.
public struct Ray
{
    public Vector3 origin;
}

public struct RaycastHit
{
    public Collider collider;
}

public static class Physics
{
    public static bool Raycast(Ray ray, out RaycastHit hit)
    {
        var ahead = GameObject.InScene<Collider>().Where(c => Abs(c.transform.position.x - ray.origin.x) <= 0.5f
            && Abs(c.transform.position.y - ray.origin.y) <= 0.5f && c.transform.position.z + 0.5f >= ray.origin.z);
        hit = new() { collider = ahead.MinBy(c => c.transform.position.z) };
        return hit.collider != null;
    }
}

public enum KeyCode { Space }

public static class Input
{
    public static Vector3 mousePosition;
    public static bool mouseDown;
    public static KeyCode? keyUp;
    public static bool GetMouseButtonDown(int button) => mouseDown && button == 0;
    public static bool GetKeyUp(KeyCode key) => key == keyUp;
}

public static class Time
{
    /// <summary>
    /// Fixed at 0.02 here, unlike Unity, where it is the last frame's measured duration.
    /// </summary>
    public const float deltaTime = 0.02f;
}

public static class Application
{
    public static bool quit;
    static HashSet<MonoBehaviour> started = new();
    public static void Quit() => quit = true;

    public static void Frame()
    {
        var live = GameObject.InScene<MonoBehaviour>().Where(b => b.enabled).ToList();
        live.Where(started.Add).ToList().ForEach(b => Call(b, "Start"));
        live.ForEach(b => Call(b, "Update"));
    }

    static void Call(MonoBehaviour b, string method) => b.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(b, null);
}
