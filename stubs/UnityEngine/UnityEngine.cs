// Stand-in for the Unity engine, which is not rebuilt: only the members that are called.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    public static List<GameObject> scene = new();
    public List<Component> components = new();
    public string name, tag;
    public bool activeSelf = true;
    public GameObject(string name) { this.name = name; scene.Add(this); }
    public GameObject gameObject { get { return this; } }
    public void SetActive(bool value) { activeSelf = value; }
    public static GameObject Find(string name) { return scene.FindLast(o => o.activeSelf && o.name == name); }
    public T AddComponent<T>() where T : Component, new() { T component = new T { gameObject = this }; components.Add(component); return component; }
    /// <summary>
    /// Each component's method is looked up by name and called with no argument; a missing method
    /// is skipped silently, whereas Unity by default logs an error for a message with no receiver.
    /// </summary>
    public void SendMessage(string methodName) { if (activeSelf) { components.ForEach(c => c.Call(methodName)); } }
}

public class Component
{
    public GameObject gameObject;
    public Component GetComponent(Type type) { return gameObject.components.Find(type.IsInstanceOfType); }
    public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
    internal void Call(string methodName) { GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null); }
}

public class MonoBehaviour : Component
{
    public void Invoke(string methodName, float time) { Time.calls.Add((Time.time + time, () => Call(methodName))); }
}

public static class Time
{
    public static float time;
    internal static List<(float due, Action call)> calls = new();

    public static void Advance(float seconds)
    {
        time += seconds;
        var due = calls.FindAll(c => c.due <= time);
        calls.RemoveAll(due.Contains);
        due.ForEach(c => c.call());
    }
}

public class Collider : Component { public bool enabled = true; }
public class BoxCollider : Collider { }
public class Renderer : Component { public Material material = new(); }
public class Material { public Vector2 mainTextureOffset; }
public class Texture2D { }
public class Terrain { }
public class TerrainData { public SplatPrototype[] splatPrototypes; }
public class SplatPrototype { public Texture2D texture; public Vector2 tileSize; }

public class LineRenderer : Component
{
    public Vector3[] positions;
    public void SetVertexCount(int count) { Array.Resize(ref positions, count); }
    public void SetPosition(int index, Vector3 position) { positions[index] = position; }
}

public static class PlayerPrefs
{
    /// <summary>
    /// Values are kept in memory only, unlike Unity, which saves them between runs.
    /// </summary>
    static Dictionary<string, int> values = new();
    public static int GetInt(string key, int defaultValue) { return values.GetValueOrDefault(key, defaultValue); }
    public static void SetInt(string key, int value) { values[key] = value; }
    public static void DeleteAll() { values.Clear(); }
}

public static class Debug { public static void Log(object message) { Console.WriteLine(message); } }

public record struct Vector2(float x, float y);
public record struct Vector3(float x, float y, float z);
