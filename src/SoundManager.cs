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

	/// <summary>
	/// The effect by its number, as components set in the editor hold it.
	/// </summary>
	public void PlaySE(int seId)
	{
		PlaySE((SeId)seId);
	}
}
