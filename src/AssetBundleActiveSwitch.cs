/// <summary>
/// ActiveのOn/OffをPathMapを使用して切り替えられるコンポーネント
/// </summary>
public class AssetBundleActiveSwitch : AssetBundleObjectControlBase
{
	/// <summary>
	/// Trueを渡された際にActiveをどちらにするか。
	/// </summary>
	public bool trueIsActive = true;
}
