/// <summary>
/// Pairs a settable skip-enable callback with Skip, which receives a completion callback.
/// </summary>
public interface IGameSkipController
{
	GameAnimationScene.SkipEnableDelegate onSkipEnable { get; set; }
	
	void Skip(TweenObject.OnComplete onComplete);
}
