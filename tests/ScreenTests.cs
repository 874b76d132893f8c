/*
 * Loads each screen through Host, checks what its script builds in the scene and the text it
 * draws, then clicks a button and checks the level asked for or the quit flag. Load resets the
 * scene and drawn text, but PlayerPrefs and Application keep values between tests.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// One class: the screens share the engine's static state.
public class ScreenTests {
  [Fact]
  public void MainMenuLaysTheBackgroundAndStartsTheGame()
  {
    var camera = Host.Load("MainMenu");
    Assert.Equal(3.12, camera.GetComponent<Camera>().orthographicSize, 2);
    var sky = GameObject.scene.Where(g => g.transform.parent != null).ToList();
    Assert.Equal(4, sky.Count);
    Assert.Single(sky.Select(g => g.transform.parent).Distinct());
    for (int i = 0; i < sky.Count; i++)
    {
      // Consecutive sky copies sit 2.88 apart, one hundredth of the 288-wide sky sprite Host sets.
      Assert.Equal(-4.16 + i * 2.88, sky[i].transform.position.x, 2);
      Assert.Equal(3.12, sky[i].transform.position.y, 2);
    }
    Assert.Equal(4, GameObject.scene.Count(g => g.transform.position.y < -1.99));
    Assert.Equal(new[] { "Flappy Bird", "Start", "Exit" }, GUI.drawn);
    Host.Click(camera, "Start");
    Assert.Equal("Oyun", Application.loadedLevelName);
  }

  [Fact]
  public void GameOverShowsTheSavedScoresAndExits()
  {
    // Set before Load, since the text checked is drawn by the OnGUI call inside Load.
    PlayerPrefs.SetInt("skor", 7);
    PlayerPrefs.SetInt("YuksekSkor", 12);
    var camera = Host.Load("GameOverScreen");
    Assert.Equal(4, GameObject.scene.Count(g => g.transform.position.y < -1.99));
    Assert.Equal("Score : 7\nHigh Score : 12", GUI.drawn[0]);
    Host.Click(camera, "Exit");
    Assert.True(Application.hasQuit);
  }
}
