/*
 * Finds the in-game interface's hint images and back button by their paths under InGameUI, and
 * hides every hint. Levels read these static fields, so init has to run before they do.
 */
using UnityEngine;
using UnityEngine.UI;

// The in-game interface's objects that levels use: tutorial hints and the back button.
public static class InGameUI
{
    public static Image tutorialDragDown;
    public static Image tutorialDragLeft;
    public static Image tutorialDragRight;
    public static Image tutorialItem;
    public static Image tutorialPlaceKey;
    public static GameObject backButton;

    public static void init()
    {
        tutorialDragDown = find("tutorialDragDown");
        tutorialDragLeft = find("tutorialDragLeft");
        tutorialDragRight = find("tutorialDragRight");
        tutorialItem = find("tutorialItem");
        tutorialPlaceKey = find("tutorialPlaceKey");
        backButton = GameObject.Find("InGameUI/backButton");
        // backButton is not in this list, so it keeps the active state the scene gave it.
        foreach (var hint in new[] { tutorialDragDown, tutorialDragLeft, tutorialDragRight, tutorialItem, tutorialPlaceKey })
            hint.gameObject.SetActive(false);
    }

    static Image find(string name)
    {
        // GameObject.Find returns null for a missing or inactive object, and GetComponent on null
        // throws. Each hint must therefore exist and be active when init runs.
        return GameObject.Find("InGameUI/" + name).GetComponent<Image>();
    }
}
