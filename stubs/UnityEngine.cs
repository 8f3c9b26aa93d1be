// A plain stand-in for the Unity engine.
using System.Collections;
using System.Numerics;

namespace UnityEngine;

public class Component
{
    internal static List<Component> all = new();
    public Component() => all.Add(this);
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => all.Where(c => c.gameObject == gameObject).OfType<T>().FirstOrDefault();
}

public class GameObject
{
    public Transform transform = new();
    public string tag = "Untagged";
    public int layer;
    public bool activeSelf = true;
    public void SetActive(bool value) => activeSelf = value;
    public T AddComponent<T>() where T : Component, new() => new() { gameObject = this };
}

public class MonoBehaviour : Component
{
    int runs;
    public void StopAllCoroutines() => runs++;
    /// <summary>
    /// Runs the routine on a background task, sleeping real time for each WaitForSeconds and moving
    /// on at once for any other yielded value, unlike Unity, which waits a frame on null.
    /// </summary>
    public void StartCoroutine(IEnumerator routine) => Task.Factory.StartNew(run =>
    {
        while ((int)run == runs && routine.MoveNext())
            if (routine.Current is WaitForSeconds wait) Thread.Sleep(TimeSpan.FromSeconds(wait.seconds));
    }, runs);
}

public record WaitForSeconds(float seconds);
public record struct LayerMask(int value);
public class Transform { public Vector2 position; }

public static class Input
{
    public static string buttonDown;
    public static bool GetButtonDown(string name) => name == buttonDown;
}

public static class Physics2D
{
    public static Collider2D[] OverlapCircleAll(Vector2 point, float radius, LayerMask layerMask) =>
        Component.all.OfType<Collider2D>().Where(c => (layerMask.value >> c.gameObject.layer & 1) == 1
            && Vector2.Distance(c.transform.position, point) <= radius).ToArray();
}

public class Animator : Component { public string trigger; public void SetTrigger(string name) => trigger = name; }
public class Rigidbody2D : Component { public bool isKinematic; }
public class SpriteRenderer : Component { public Color color; }
public enum Color { white, yellow }
public class Collider2D : Component { }
