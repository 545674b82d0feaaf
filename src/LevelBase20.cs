/*
 * Registers the level's cameras and zoom elements by their scene names and keeps them in static
 * fields. The using static lines give the level code unqualified access to the shared helpers.
 */
using System;
using UnityEngine;
using static CameraControls;
using static UnityEngine.Object;
using static GameEvent;
using static GameEngine;
using static AudioControls;
using static AnimationControls;
using static LevelBase;

public class LevelBase20 : LevelBase
{
    public static Element camGrave;
    public static Element camLanterns;
    public static Element camMain;
    public static Element graveZoom;
    public static Element lanternZoom;
    /// <summary>
    /// This static initLevel hides LevelBase's empty one, so it runs only when called through
    /// LevelBase20. The fields stay null until it has run.
    /// </summary>
    public static void initLevel()
    {
        camGrave = registerElement("camGrave");
        camLanterns = registerElement("camLanterns");
        camMain = registerElement("camMain");
        graveZoom = registerElement("graveZoom");
        lanternZoom = registerElement("lanternZoom");
    }
}
