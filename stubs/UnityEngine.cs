// Stands in for the Unity engine: only the members that src/Assets calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z) {
  public static Vector3 MoveTowards (Vector3 from, Vector3 to, float step) {
    var d = new Vector3(to.x - from.x, to.y - from.y, to.z - from.z);
    step /= (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
    return step < 1 ? new(from.x + d.x * step, from.y + d.y * step, from.z + d.z * step) : to;
  }

  public override string ToString () => $"({x:F1}, {y:F1}, {z:F1})";
}

public struct Quaternion { public static Quaternion identity; }

public record struct Color(float r, float g, float b, float a) {
  public static Color white = new(1, 1, 1, 1);
}

public record struct Rect(float x, float y, float width, float height);

public record struct Bounds(Vector3 center);

public record struct Material(Color color);

public class GameObject {
  public static List<GameObject> all = new();
  public List<Component> components = new();
  public string tag;
  public int layer;
  public Transform transform;

  public GameObject () {
    all.Add(this);
    transform = AddComponent<Transform>();
  }

  public T Add<T> (T component) where T : Component {
    component.gameObject = this;
    components.Add(component);
    return component;
  }

  public T AddComponent<T> () where T : Component, new() => Add(new T());
  public T GetComponent<T> () => components.OfType<T>().FirstOrDefault();
  public static GameObject FindWithTag (string tag) => all.Find(g => g.tag == tag);

  /// <summary>
  /// Only public methods are found, and a component without one is skipped silently; Unity also
  /// calls non-public methods and by default logs an error when no component receives the message.
  /// </summary>
  public void SendMessage (string name, params object[] arguments) {
    foreach (var c in components.ToArray()) c.GetType().GetMethod(name)?.Invoke(c, arguments);
  }
}

public class Component {
  public GameObject gameObject;
  public Transform transform => gameObject.transform;
  public T GetComponent<T> () => gameObject.GetComponent<T>();

  public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation) {
    var copy = new GameObject { tag = original.tag, layer = original.layer };
    foreach (var c in original.components.Skip(1)) copy.Add((Component)c.MemberwiseClone());
    copy.transform.position = position;
    return copy;
  }
}

public class Transform : Component { public Vector3 position; }

public class Renderer : Component { public Bounds bounds; public Material material; }

public class Collider : Component { public bool isTrigger; }

public class BoxCollider : Collider {}

public class Collider2D : Component {}

public class MonoBehaviour : Component {
  public static void print (object message) => Console.WriteLine(message);
}

/// <summary>
/// The delay is ignored; in Unity a coroutine that yields this resumes after that many seconds.
/// </summary>
public class WaitForSeconds { public WaitForSeconds (float seconds) {} }

public static class Time { public static float time, deltaTime; }

/// <summary>
/// Fixed sizes, where Unity reports the actual window.
/// </summary>
public static class Screen { public static int width = 800, height = 600; }

public static class Input {
  public static string[] keys;
  public static Vector3? click;
  public static bool GetKey (string name) => keys.Contains(name);
}

public static class Application {
  public static string loadedLevelName;
  public static void LoadLevel (string name) => loadedLevelName = name;
}

public static class GUILayout {
  public static void BeginArea (Rect area) => GUI.BeginGroup(area);
  public static void EndArea () => GUI.EndGroup();
}

public static class GUI {
  static Stack<Rect> groups = new();
  public static void BeginGroup (Rect group) => groups.Push(group);
  public static void EndGroup () => groups.Pop();

  public static bool Button (Rect place, string text) {
    place.x += groups.Sum(g => g.x);
    place.y += groups.Sum(g => g.y);
    MonoBehaviour.print(text + " " + place);
    return Input.click is Vector3 c && c.x >= place.x && c.x < place.x + place.width
      && c.y >= place.y && c.y < place.y + place.height;
  }
}
