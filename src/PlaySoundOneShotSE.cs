/// <summary>
/// シーケンスの再生ごとに一度だけSEを鳴らす
/// </summary>
public class PlaySoundOneShotSE : PlaySoundSEBase
{
	private bool _isPlayed = false;

	public override void Setup()
	{
		// Clearing the flag here lets the next playback of the sequence play the sound once more.
		_isPlayed = false;
	}

	protected override void OnActivated()
	{
		if ( _isPlayed == false )
		{
			_isPlayed = true;
			PlaySE();
		}
	}
}
