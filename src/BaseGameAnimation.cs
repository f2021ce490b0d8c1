using Beltelio.Scene;

/// <summary>
/// ゲーム演出アニメーションの基底
/// </summary>
public class BaseGameAnimation : BaseScript
{
	public delegate void OnBaseGameAnimationComplete();

	/// <summary>
	/// 再生前の設定。派生クラスが引数を使う
	/// </summary>
	public virtual void SetUp(params object[] args)
	{
	}
}
