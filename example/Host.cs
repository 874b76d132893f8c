// The Unity player's part: builds a screen's scene around its script, runs it and clicks a button.
using System;
using System.Linq;
using UnityEngine;

public class Host {
  // Loads a screen's scene: the camera carries the script; sky and ground are blank sprites.
  public static GameObject Load(string script)
  {
    // These are static, so a previous load's objects, text and click would otherwise linger.
    GameObject.scene.Clear();
    GUI.drawn.Clear();
    GUI.clicked = null;
    var camera = new GameObject();
    camera.AddComponent<Camera>();
    var screen = camera.AddComponent(Type.GetType(script));
    // Only the size is set on each blank sprite, which goes into the script's public field of that
    // name.
    foreach (var (field, width, height) in new[] { ("gokyuzu", 288, 512), ("toprak", 336, 112) })
    {
      var sprite = new GameObject();
      sprite.AddComponent<SpriteRenderer>().sprite = new Sprite { rect = new Rect(0, 0, width, height) };
      screen.GetType().GetField(field).SetValue(screen, sprite);
    }
    // Unity's order, so OnGUI draws with what Awake and Start set up.
    camera.SendMessage("Awake");
    camera.SendMessage("Start");
    camera.SendMessage("OnGUI");
    return camera;
  }

  public static void Click(GameObject camera, string button)
  {
    // GUI.Button answers true only for this text, so the second OnGUI pass takes that button's
    // branch.
    GUI.clicked = button;
    camera.SendMessage("OnGUI");
  }

  static void Main(string[] args)
  {
    // Scores are saved only when both are given, as the third and fourth arguments; the second
    // names a button.
    if (args.Length > 3)
    {
      PlayerPrefs.SetInt("skor", int.Parse(args[2]));
      PlayerPrefs.SetInt("YuksekSkor", int.Parse(args[3]));
    }
    var camera = Load(args[0]);
    Console.WriteLine("camera size: " + camera.GetComponent<Camera>().orthographicSize);
    // Load's own objects start at y zero.
    foreach (var tile in GameObject.scene.Where(g => g.transform.position.y != 0))
      Console.WriteLine("copy at: " + tile.transform.position.x + ", " + tile.transform.position.y);
    foreach (var text in GUI.drawn)
      Console.WriteLine("drawn: " + text);
    if (args.Length > 1)
    {
      Click(camera, args[1]);
      Console.WriteLine("level asked for: " + Application.loadedLevelName + ", quit: " + Application.hasQuit);
    }
  }
}
