/*
 * On click, plays the sound effect numbered _playSoundId through the shared SoundManager.
 */
using UnityEngine;

public class TapSound : MonoBehaviour
{
	[SerializeField]int _playSoundId = 5;

	public void OnClick ()
	{
		Beltelio.Singleton<SoundManager>.Instance.PlaySE(_playSoundId);
	}
}
