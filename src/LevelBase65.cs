/*
 * Static Cube stays unset until initLevel registers it by name.
 */
using UnityEngine;


public class LevelBase65 : LevelBase 
{
    public static Element Cube;

	public static void initLevel()
	{
		Cube = CameraControls.registerElement("Cube");
	}
}
