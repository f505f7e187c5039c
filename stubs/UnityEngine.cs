// Stand-in for the Unity engine: only what the scripts and Program.cs call.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections.Generic;
namespace UnityEngine;

public class SerializeField : Attribute { }
public class Transform { public Vector3 position; }
public struct Quaternion { public static Quaternion identity; }
public static class Time { public static float deltaTime; }

public static class Input
{
    public static string key;
    public static bool GetKeyDown(string name) => name == key;
}

public class Object
{
    public string name;
    public static List<Component> scene = new();

    public static T FindObjectOfType<T>() where T : Component => (T)scene.Find(c => c is T);

    /// <summary>
    /// Removes at once; Unity waits until the frame's updates end.
    /// </summary>
    public static void Destroy(GameObject obj) => scene.RemoveAll(obj.components.Contains);

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var clone = new GameObject();
        clone.transform.position = position;
        foreach (var c in original.components)
            clone.AddComponent((Component)c.MemberwiseClone());
        return clone;
    }
}

public class GameObject : Object
{
    public List<Component> components = new();
    public Transform transform = new();

    public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

    public T AddComponent<T>(T component) where T : Component
    {
        component.gameObject = this;
        components.Add(component);
        scene.Add(component);
        return component;
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }
public class Rigidbody2D : Component { }

public class AudioSource : Component
{
    public void Play() => Console.WriteLine("play " + name);
}

public struct Animator
{
    public void SetBool(string name, bool value) { }
}
