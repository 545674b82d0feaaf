/*
 * Runs a grid of toggles that leads either to Level20 or back to MainMenu. ButtonClicked compares
 * every toggle with a fixed pattern and, on a full match, sets loadLevel and loadLevelTimestamp;
 * Back sets the same timestamp with loadLevel false. Update drives the white overlay from
 * startTimestamp and loadLevelTimestamp. Once the 0.5 load timer is done, it shows the loading
 * screen and loads the chosen scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class Faraway2SecretPuzzle : MonoBehaviour
{
  private float startTimestamp;
  private bool loadLevel;
  public GameObject[] buttons;
  public GameObject screenOverlay;
  public GameObject screenLoading;
  // Start is called before the first frame update
  void Start()
  {
    startTimestamp = Time.time;
  }

  /// <summary>
  /// Entry i is the state that buttons[i] must have. The table has 36 entries.
  /// </summary>
  private bool[] buttonPuzzleCorrect = { false, false, false, false, false, false, false, true, false, false, true, false, true, true, true, true, true, true, true, true, true, true, true, true, false, true, false, false, true, false, false, false, false, false, false, false };
  /// <summary>
  /// Stays -1 until ButtonClicked finds a match or Back is called.
  /// </summary>
  private float loadLevelTimestamp = -1;

  // Update is called once per frame
  void Update()
  {
    Localization.init();
    Localization.translateCurrentScene();
    float t;
    // The load fade is checked first, so once loadLevelTimestamp is set it takes priority over the
    // start fade-in.
    if (Menu.timerLocalTimeUnclamped(loadLevelTimestamp, out t, 0.5f))
    {
      screenOverlay.GetComponent<Image>().color = new Color(1, 1, 1, Mathf.Clamp01(t));
      screenOverlay.SetActive(true);
    }
    else if (Menu.timerLocalTime(startTimestamp, out t, 1.0f))
    {
      screenOverlay.GetComponent<Image>().color = new Color(1, 1, 1, 1.0f - t);
      screenOverlay.SetActive(true);
    }
    else
    {
      screenOverlay.SetActive(false);
    }

    if (Menu.timerDone(loadLevelTimestamp, 0.5f))
    {
      screenOverlay.GetComponent<Image>().color = new Color(1, 1, 1, 1);
      screenOverlay.SetActive(true);
      screenLoading.SetActive(true);
      if (loadLevel)
      {
        SceneManager.LoadScene("Level20");
      }
      else
      {
        SceneManager.LoadScene("MainMenu");
      }

    }
  }
  public void ButtonClicked()
  {
    bool correct = true;
    for (int i = 0; i < buttons.Length; i++)
    {
      // A toggle passes when its state equals its table entry. Any mismatch clears correct, and
      // the loop still checks every toggle.
      if (buttonPuzzleCorrect[i] && buttons[i].GetComponent<Toggle>().isOn ||
          !buttonPuzzleCorrect[i] && !buttons[i].GetComponent<Toggle>().isOn)
      {
      }
      else
      {
        correct = false;
      }
    }

    if (correct)
    {
      loadLevel = true;
      loadLevelTimestamp = Time.time;
    }
  }

  public void Back()
  {
    loadLevel = false;
    loadLevelTimestamp = Time.time;
  }

}
