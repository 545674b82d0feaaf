/*
 * Lays four RectTransform bars around the screen edges as a frame by setting their anchors, and
 * recomputes only when the screen size or extent changes. The side bars' width is divided by the
 * aspect ratio so their pixel thickness matches the top and bottom bars.
 */
using UnityEngine;

public class ActionCameraFrame : MonoBehaviour
{
	public RectTransform left;
	public RectTransform right;
    public RectTransform top;
    public RectTransform bottom;

    const float thickness = .32f;
	[System.NonSerialized]
	public float extent = 1f;
	int lastWidth;
	int lastHeight;
	float lastExtent;

	void Update () 
	{
		if (lastWidth != Screen.width || lastHeight != Screen.height || lastExtent != extent) 
		{
			lastWidth = Screen.width;
			lastHeight = Screen.height;
			lastExtent = extent;

            // Example: with extent 1, size = .05 * .32 = 0.016 of the height. On 1920x1080, sizeX
            // = 0.016 / 1.778 = 0.009 of the width, so each bar is about 17 pixels.
            var size = .05f * extent * thickness;
            var sizeX = size / ((float)Screen.width / Screen.height); // adjust for screen aspect ratio

            left.anchorMin = new Vector2(0, 0);
			left.anchorMax = new Vector2(sizeX, 1);

			right.anchorMin = new Vector2(1 - sizeX, 0);
			right.anchorMax = new Vector2(1, 1);

			bottom.anchorMin = new Vector2(sizeX, 0);
			bottom.anchorMax = new Vector2(1 - sizeX, size);

            top.anchorMin = new Vector2(sizeX, 1 - size);
            top.anchorMax = new Vector2(1 - sizeX, 1);
        }
	}
}
