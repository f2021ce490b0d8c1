using Beltelio.Scene;

/// <summary>
/// HOTweenで値を変化させるオブジェクトの基底
/// </summary>
public abstract class TweenObject : BaseScript
{
	public delegate void OnComplete();
}
