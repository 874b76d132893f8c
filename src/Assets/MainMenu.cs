/*
 * Draws the main menu over the same tiled backdrop as the game-over screen. Awake fits the
 * orthographic camera to one sky sprite stacked on one ground sprite, then spawns enough copies of
 * each to span the view. OnGUI then draws a green title box, with Start loading the Oyun scene and
 * Exit quitting the application.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour {


  private Transform[] gokyuzuObjeleri;
  public GameObject gokyuzu;
  public GameObject toprak;
  private int arkaplanSayisi;

  private Vector2 kameraUnityEbatlar;
  private Vector2 gokyuzuUnityEbatlar;
  private Vector2 toprakUnityEbatlar;

  private Transform[] toprakObjeleri;

  private Transform gokyuzuParent;

  // Use this for initialization
  void Start()
  {

  }

  // Update is called once per frame  
  void Update()
  {

  }

  void Awake()
  {

    // Sprite pixels over 100 give world units, so 288 pixels wide becomes 2.88.
    gokyuzuUnityEbatlar = new Vector2((gokyuzu.renderer as SpriteRenderer).sprite.rect.width, (gokyuzu.renderer as SpriteRenderer).sprite.rect.height) / 100f;
    toprakUnityEbatlar = new Vector2((toprak.renderer as SpriteRenderer).sprite.rect.width, (toprak.renderer as SpriteRenderer).sprite.rect.height) / 100f;

    // Sets the half-height so the view shows exactly one sky height plus one ground height.
    camera.orthographicSize = (gokyuzuUnityEbatlar.y + toprakUnityEbatlar.y) / 2;

    // Covers the view width with sky-width tiles plus one extra, e.g. 11.09 / 2.88 = 3.85, rounded
    // to 4, then 5.
    arkaplanSayisi = Mathf.CeilToInt(camera.orthographicSize * 2 * (camera.aspect) / (gokyuzuUnityEbatlar.x)) + 1;
    // Half extents of the view: x from size times aspect, y from size.
    kameraUnityEbatlar = new Vector2(camera.orthographicSize * camera.aspect, camera.orthographicSize);

    gokyuzuObjeleri = new Transform[arkaplanSayisi];
    toprakObjeleri = new Transform[arkaplanSayisi];
    gokyuzuParent = new GameObject().GetComponent<Transform>();

    for (int i = 0; i < arkaplanSayisi; i++)
    {

      // Copy i sits i sky widths right of the view's left edge.
      float objeOlusturmaX = transform.position.x - kameraUnityEbatlar.x + (i * gokyuzuUnityEbatlar.x);

      gokyuzuObjeleri[i] = (Instantiate(gokyuzu, new Vector3(objeOlusturmaX, kameraUnityEbatlar.y), Quaternion.identity) as GameObject).GetComponent<Transform>();
      gokyuzuObjeleri[i].parent = gokyuzuParent;
      // Ground copies use their own width for spacing but the sky count, and are not parented.
      toprakObjeleri[i] = (Instantiate(toprak, new Vector3(transform.position.x - kameraUnityEbatlar.x + (i * toprakUnityEbatlar.x), kameraUnityEbatlar.y - gokyuzuUnityEbatlar.y), Quaternion.identity) as GameObject).GetComponent<Transform>();
    }

  }

  void OnGUI()
  {

    GUI.skin.box.alignment = TextAnchor.UpperRight;
    GUI.skin.box.fontSize = 30;
    GUI.skin.box.fontStyle = FontStyle.Bold;

    GUI.color = Color.green;

    // With a screen width of 1280, the area begins at x −340.8 and a third of the way down.
    GUILayout.BeginArea(new Rect((Screen.width / 3) * -0.8f, Screen.height / 3, 778, 366));
    GUILayout.BeginHorizontal();
    // Flexible space on each side centres the title box.
    GUILayout.FlexibleSpace();
    GUILayout.Box("Flappy Bird");
    GUILayout.FlexibleSpace();
    if (GUI.Button(new Rect(344, 90, 76, 29), "Start"))
    {
      Application.LoadLevel("Oyun");
    }

    // Skin changes persist between GUI passes and reach both buttons after the first.
    GUI.skin.button.alignment = TextAnchor.UpperCenter;
    GUI.skin.button.fontStyle = FontStyle.Bold;
    if (GUI.Button(new Rect(344, 140, 76, 29), "Exit"))
    {
      Application.Quit();
    }


    GUILayout.EndHorizontal();
    GUILayout.EndArea();
  }
}
