/// <summary>
/// 試合演出のシーン
/// </summary>
public class GameAnimationScene : SceneRoot
{
	/// <summary>
	/// スキップできるかどうかが変わった時に呼ばれる
	/// </summary>
	public delegate void SkipEnableDelegate(bool isEnable);
}
