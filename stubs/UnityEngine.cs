// Stands in for the Unity engine, which no registry serves: it draws nothing and holds only
// what the scripts in src/Assets and the start call, each doing its plain job.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
  public class Object {
    /// <summary>
    /// Rotation is ignored here and only a GameObject can be copied, whereas Unity's Instantiate
    /// applies the rotation and clones any Object.
    /// </summary>
    public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
    {
      var copy = new GameObject();
      foreach (var c in ((GameObject)original).components.Skip(1)) copy.Add((Component)c.MemberwiseClone());
      copy.transform.position = position;
      return copy;
    }
  }

  public class GameObject : Object {
    public static List<GameObject> scene = new List<GameObject>();
    internal List<Component> components = new List<Component>();
    public GameObject()
    {
      AddComponent<Transform>();
      scene.Add(this);
    }
    public Transform transform => GetComponent<Transform>();
    public Renderer renderer => GetComponent<Renderer>();
    internal Component Add(Component c)
    {
      c.gameObject = this;
      components.Add(c);
      return c;
    }
    public Component AddComponent(Type type) => Add((Component)Activator.CreateInstance(type));
    public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
    public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
    public void SendMessage(string methodName)
    {
      // A method no component has is skipped silently here, while Unity by default logs an error
      // when nothing receives the message.
      foreach (var c in components.ToArray())
        c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
    }
  }

  public class Component : Object {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public Camera camera => gameObject.GetComponent<Camera>();
  }
  public class MonoBehaviour : Component { }
  public class Transform : Component {
    public Vector3 position;
    /// <summary>
    /// A plain field here, so setting it moves nothing, while Unity's setter keeps the world
    /// position.
    /// </summary>
    public Transform parent;
  }
  public class Camera : Component {
    public float orthographicSize;
    public float aspect => (float)Screen.width / Screen.height;
  }
  public class Renderer : Component { }
  public class SpriteRenderer : Renderer {
    public Sprite sprite;
  }
  public class Sprite : Object {
    public Rect rect;
  }

  public struct Vector2 {
    public float x, y;
    public Vector2(float x, float y)
    {
      this.x = x;
      this.y = y;
    }
    public static Vector2 operator /(Vector2 v, float d) => new Vector2(v.x / d, v.y / d);
  }
  public struct Vector3 {
    public float x, y;
    public Vector3(float x, float y)
    {
      this.x = x;
      this.y = y;
    }
  }
  public struct Quaternion {
    public static Quaternion identity;
  }
  public struct Rect {
    public float width, height;
    public Rect(float x, float y, float width, float height)
    {
      this.width = width;
      this.height = height;
    }
  }
  public struct Color {
    public float g, a;
    public static Color green => new Color { g = 1, a = 1 };
  }
  public enum TextAnchor { UpperCenter, UpperRight }
  public enum FontStyle { Bold }

  public static class Mathf {
    public static int CeilToInt(float f) => (int)Math.Ceiling(f);
  }
  public static class Screen {
    /// <summary>
    /// Fixed sizes here; Unity reports the real window size.
    /// </summary>
    public static int width = 800, height = 600;
  }
  public static class PlayerPrefs {
    static Dictionary<string, int> ints = new Dictionary<string, int>();
    public static int GetInt(string key) => ints.GetValueOrDefault(key);
    public static void SetInt(string key, int value) => ints[key] = value;
  }
  public static class Application {
    public static string loadedLevelName;
    public static bool hasQuit;
    /// <summary>
    /// Only the name is recorded here; Unity loads the scene.
    /// </summary>
    public static void LoadLevel(string name) => loadedLevelName = name;
    public static void Quit() => hasQuit = true;
  }

  public class GUIStyle {
    public TextAnchor alignment;
    public int fontSize;
    public FontStyle fontStyle;
  }
  public class GUISkin {
    public GUIStyle box = new GUIStyle(), button = new GUIStyle();
  }
  // Nothing is drawn: drawn keeps the text of each box and button in order, and the button
  // whose text is clicked answers true.
  public static class GUI {
    public static GUISkin skin = new GUISkin();
    public static Color color;
    public static List<string> drawn = new List<string>();
    public static string clicked;
    public static bool Button(Rect position, string text)
    {
      drawn.Add(text);
      return text == clicked;
    }
  }
  public static class GUILayout {
    public static void BeginArea(Rect screenRect) { }
    public static void EndArea() { }
    public static void BeginHorizontal() { }
    public static void EndHorizontal() { }
    public static void FlexibleSpace() { }
    public static void Box(string text) => GUI.drawn.Add(text);
  }
}
