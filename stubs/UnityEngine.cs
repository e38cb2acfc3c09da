// Stands in for Unity; sound and animation do nothing.
using System.Reflection;

namespace UnityEngine;

public class Object
{
    /// <summary>
    /// A component stays true here after its GameObject is destroyed, unlike Unity; only
    /// GameObjects are checked against the live list.
    /// </summary>
    public static implicit operator bool(Object o) => o is GameObject g ? GameObject.all.Contains(g) : o != null;
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject(original.name + "(Clone)") { transform = new() { position = position, rotation = rotation } };
        original.components.ForEach(c => copy.Attach((Component)c.MemberwiseClone()));
        return copy;
    }
    /// <summary>
    /// Destroy acts at once and ignores components, unlike Unity, which defers it to frame end and
    /// also removes components.
    /// </summary>
    public static void Destroy(Object o) => GameObject.all.Remove(o as GameObject);
    public static T[] FindObjectsOfType<T>() => GameObject.all.SelectMany(g => g.components).OfType<T>().ToArray();
}

public class GameObject : Object
{
    internal static List<GameObject> all = new();
    internal List<Component> components = new();
    public string name;
    public Transform transform = new();
    public GameObject(string name) { this.name = name; all.Add(this); }
    public static GameObject Find(string name) => all.FindLast(g => g.name == name);
    public T AddComponent<T>() where T : Component, new() => (T)Attach(new T());
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
    public void SendMessage(string methodName, object value = null) => components.ForEach(c => c.Call(methodName, value));
    internal Component Attach(Component component)
    {
        components.Add(component);
        component.gameObject = this;
        component.Call("Awake");
        return component;
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    internal void Call(string methodName, object value = null) =>
        GetType().GetRuntimeMethods().FirstOrDefault(m => m.Name == methodName)?.Invoke(this, value == null ? null : [value]);
}

public class MonoBehaviour : Component { }
public class Collider2D : Component { }
public class AudioClip { }
public class Sprite { }
public class Animator : Component { public void SetBool(string name, bool value) { } public void SetTrigger(string name) { } }
public class AudioSource : Component { public void Play() { } public void Stop() { } public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { } }
public class Transform { public Vector3 position, localScale = new(1, 1, 1); public Quaternion rotation; }
public record struct Vector3(float x, float y, float z);
public struct Vector2 { public static Vector2 zero; }
public record struct Quaternion(Vector3 eulerAngles) { public static Quaternion Euler(float x, float y, float z) => new(new(x, y, z)); }
/// <summary>
/// Fixed at 0.02, whereas Unity updates deltaTime every frame.
/// </summary>
public static class Time { public static float deltaTime = 0.02f; }
public static class Mathf { public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max); }
