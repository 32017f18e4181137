/*
 * Awake stores this object as the static instance; PlayButton uses the enum value as an index into
 * buttonClips and plays that clip on the same object's AudioSource.
 */
using UnityEngine;

public class Sound : MonoBehaviour
{
	public enum Button { Default }
	public static Sound instance;
	public AudioClip[] buttonClips;

	void Awake()
	{
		instance = this;
	}

	public void PlayButton(Button type)
	{
		GetComponent<AudioSource>().PlayOneShot(buttonClips[(int)type]);
	}
}
