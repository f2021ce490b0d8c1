using UnityEngine;

/// <summary>
/// Plays the game's sound effects. This build has no audio output, so a played effect is
/// written to the log.
/// </summary>
public class SoundManager : Beltelio.Singleton<SoundManager>
{
	public void PlaySE(SeId seId)
	{
		Debug.Log("SE " + seId);
	}
}
