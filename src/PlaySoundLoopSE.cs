/// <summary>
/// シーケンスに有効にされるたびにSEを鳴らす（ループ中も毎回）
/// </summary>
public class PlaySoundLoopSE : PlaySoundSEBase
{
	public override void Setup()
	{
	}

	protected override void OnActivated()
	{
		// Keeps no played flag, so every enabling by the sequence plays again.
		PlaySE();
	}
}
