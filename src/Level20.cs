/*
 * Registers the level's elements before pushing camMain. processEvent ignores type, and may push
 * both the lantern and grave cameras in one call.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class Level20 : LevelBase20 {
  public static void init() {
    LevelBase20.initLevel();
    CameraControls.pushCamera(camMain);
  }

  public static void processEvent(InteractionEventType type) {
    if (LevelBase20.lanternZoom.focused) {
      CameraControls.pushCamera(camLanterns);
    }
    if (LevelBase20.graveZoom.focused) {
      CameraControls.pushCamera(camGrave);
    }

  }
}
