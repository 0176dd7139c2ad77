// A stand-in for the Unity engine: only what src/, the example and the test call. A stand-in object
// is one component with its own transform; no motion is simulated.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public record struct Vector2(float x, float y)
{
    public static implicit operator Vector3(Vector2 v) => new(v.x, v.y, 0);
}

public record struct Vector3(float x, float y, float z);

public record struct Quaternion(float x, float y, float z, float w);

public class WaitForSeconds(float seconds)
{
    public readonly float seconds = seconds;
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation;
}

public class Object
{
    static readonly List<Object> scene = new();

    public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
    {
        var copy = (Component)original.MemberwiseClone();
        copy.transform = new Transform { position = position, rotation = rotation };
        scene.Add(copy);
        return copy;
    }

    public static T[] FindObjectsOfType<T>() where T : Object => scene.OfType<T>().ToArray();
}

public class Component : Object
{
    public Transform transform = new();
    public Rigidbody rigidbody => this as Rigidbody;
}

public class Rigidbody : Component
{
    public Vector3 force;

    /// <summary>
    /// Here forces are only summed into a field, whereas Unity applies them to the body's velocity
    /// during physics steps.
    /// </summary>
    public void AddForce(Vector3 added) => force = new(force.x + added.x, force.y + added.y, force.z + added.z);
}

public class MonoBehaviour : Component
{
    record Coroutine(IEnumerator routine)
    {
        public float resumeAt;
    }

    static readonly List<Coroutine> running = new();
    static float time;

    public void StartCoroutine(string methodName)
    {
        var coroutine = new Coroutine((IEnumerator)GetType().GetMethod(methodName).Invoke(this, null));
        running.Add(coroutine);
        Resume(coroutine);
    }

    // The host's part: one engine frame of the given seconds.
    public static void RunFrame(float seconds)
    {
        time += seconds;
        foreach (var coroutine in running.ToArray())
            if (coroutine.resumeAt <= time)
                Resume(coroutine);
    }

    static void Resume(Coroutine coroutine)
    {
        // Every yielded value is cast to WaitForSeconds here, so yield return null throws, whereas
        // Unity waits one frame.
        if (coroutine.routine.MoveNext())
            coroutine.resumeAt = time + ((WaitForSeconds)coroutine.routine.Current).seconds;
        else
            running.Remove(coroutine);
    }
}
