/*
 * Holds static handles to one level's scene elements, and initLevel fills each one from
 * registerElement by its object name, so the fields are unset until that call has run.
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

public class LevelBase40 : LevelBase
{
    public static Element Text;
    public static Element camGrave;
    public static Element graveZoom;
    public static Element keyConnectorRight;
    public static Element keyConnectorLeft;
    public static Element keyConnectorBottom;
    public static Element Empty;
    public static Element Camera;
    public static Element Cylinder;
    public static Element camLanterns;
    public static Element camMain;
    public static Element lanternZoom;
    /// <summary>
    /// Names are passed exactly as written, including the dotted forms such as "Empty.Camera", so
    /// each must match what registerElement looks up in this scene.
    /// </summary>
    public static void initLevel()
    {
        Text = registerElement("Text");
        camGrave = registerElement("camGrave");
        graveZoom = registerElement("graveZoom");
        keyConnectorRight = registerElement("empKeyConnectorRight.001.keyConnectorRight");
        keyConnectorLeft = registerElement("empKeyConnectorLeft.001.keyConnectorLeft");
        keyConnectorBottom = registerElement("empKeyConnectorBottom.001.keyConnectorBottom");
        Empty = registerElement("Empty");
        Camera = registerElement("Empty.Camera");
        Cylinder = registerElement("Cylinder");
        camLanterns = registerElement("camLanterns");
        camMain = registerElement("camMain");
        lanternZoom = registerElement("lanternZoom");
    }
}
