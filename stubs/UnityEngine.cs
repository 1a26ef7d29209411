// Stand-in for the Unity engine. Engine.Run plays its part: Start once, Update every frame, and
// coroutines resumed once their WaitForSeconds has passed in game time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    bool started;
    readonly Dictionary<IEnumerator, float> waiting = new();

    public void StartCoroutine(IEnumerator routine)
    {
        waiting.Remove(routine);
        if (routine.MoveNext())
            waiting[routine] = Engine.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0);
    }

    internal void Frame()
    {
        if (!started) { started = true; Call("Start"); }
        Call("Update");
        foreach (var routine in waiting.Where(w => w.Value <= Engine.time).Select(w => w.Key).ToList())
            StartCoroutine(routine);
    }

    /// <summary>
    /// Only non-public instance Start and Update methods are found here, so a public Start or
    /// Update is never called, unlike Unity, which calls them whatever their access.
    /// </summary>
    void Call(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class GameObject
{
    internal readonly List<object> components = new();

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public T AddComponent<T>() where T : new()
    {
        var component = new T();
        components.Add(component);
        return component;
    }
}

public class SpriteRenderer { public Color color; }

public record struct Color(float r, float g, float b, float a);

public record WaitForSeconds(float seconds);

public static class Time { public static float deltaTime; }

public static class Debug { public static void LogError(object message) => Console.Error.WriteLine(message); }

public static class Engine
{
    internal static float time;

    public static void Run(float seconds, int framesPerSecond, params GameObject[] scene)
    {
        Time.deltaTime = 1f / framesPerSecond;
        for (int frame = 0; frame < seconds * framesPerSecond; frame++, time += Time.deltaTime)
            foreach (var behaviour in scene.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList())
                behaviour.Frame();
    }
}
