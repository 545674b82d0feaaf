/*
 * Registers five scene objects by bare path names through CameraControls.registerElement; the
 * fields stay null until initLevel runs. portalGate and zadnji reuse LevelBase61's path strings
 * but are separate fields, set by this initLevel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelBase62 : LevelBase
{
    public static Element f3KeyNew = null;
    public static Element portalKeyPlace = null;
    public static Element portalGate = null;
    public static Element zadnji = null;
    public static Element f3KeyOld = null;
    public static void initLevel()
    {
        f3KeyNew = CameraControls.registerElement("f3KeyNew");
        portalKeyPlace = CameraControls.registerElement("portalKeyPlace");
        portalGate = CameraControls.registerElement("portalGate");
        zadnji = CameraControls.registerElement("zadnji");
        f3KeyOld = CameraControls.registerElement("f3KeyOld");
    }
}
