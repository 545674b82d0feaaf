/*
 * Pairs an AudioClip with a volume value that defaults to zero.
 */
using UnityEngine;

public class LoadedAudioClip 
{
	public AudioClip clip;
	public float importVolume = 0;
}
