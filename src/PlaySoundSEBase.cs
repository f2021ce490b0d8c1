/*
 * Plays the sound effect chosen by SetSeId when the sequence enables this object: OnEnable
 * forwards to the subclass's OnActivated only after OnReplace has set the flag.
 */
using Beltelio;

/// <summary>
/// シーケンスで有効になった時にSEを鳴らすコンポーネントの基底
/// </summary>
public abstract class PlaySoundSEBase : SequenceComponentBase
{
	private SeId _seId;

	// 置き換え前（AddComponent直後のOnEnable）には鳴らさない
	private bool _isReplaced = false;

	public void SetSeId(SeId seId)
	{
		_seId = seId;
	}

	public override void OnReplace()
	{
		_isReplaced = true;
	}

	private void OnEnable()
	{
		if ( _isReplaced )
		{
			OnActivated();
		}
	}

	/// <summary>
	/// シーケンスにオブジェクトが有効にされた時
	/// </summary>
	protected abstract void OnActivated();

	protected void PlaySE()
	{
		Singleton<SoundManager>.Instance.PlaySE(_seId);
	}
}
