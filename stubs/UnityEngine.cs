// Stand-in for the Unity engine: only the members that src/ uses, so the scripts run without it.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public static Vector3 down => new(0, -1, 0);
}

public class Transform
{
    public Vector3 position, eulerAngles;
    public void Rotate(Vector3 axis, float angle) => eulerAngles = new(
        eulerAngles.x + axis.x * angle, eulerAngles.y + axis.y * angle, eulerAngles.z + axis.z * angle);
}

public class GameObject
{
    public Transform transform = new();
    internal bool alive = true, kept;

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var behaviour = new T { gameObject = this };
        MonoBehaviour.live.Add(behaviour);
        behaviour.Call("Awake");
        // Start runs here right after Awake, unlike Unity, which defers Start until just before
        // the component's first Update.
        behaviour.Call("Start");
        return behaviour;
    }
}

public class MonoBehaviour
{
    internal static List<MonoBehaviour> live = new();
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public static void Destroy(GameObject obj) => obj.alive = false;
    public static void DontDestroyOnLoad(GameObject obj) => obj.kept = true;

    internal void Call(string method)
    {
        if (gameObject.alive)
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public static void Frame()
    {
        live.RemoveAll(b => !b.gameObject.alive);
        foreach (var behaviour in live.ToArray())
            behaviour.Call("Update");
    }
}

public class Camera : MonoBehaviour
{
    public static Camera main => (Camera)live.Find(b => b is Camera && b.gameObject.alive);
}

public static class Time { public static float deltaTime; }

public static class Input { public static bool anyKey; }
