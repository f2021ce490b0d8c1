/// <summary>
/// データから組み立ててレンダリングする3Dアバターの基底クラス
/// </summary>
public class RenderingAvatar3DBase : Avatar3DBase
{
	public delegate void OnCompleteSetUpDelegate();

	/// <summary>
	/// データでアバターを組み立て、終わったらcallbackを呼ぶ
	/// </summary>
	public virtual void SetUp(RenderingAvatar3DData data, OnCompleteSetUpDelegate callback)
	{
		// The base builds nothing, so callback runs at once, before SetUp returns; a null callback
		// throws NullReferenceException.
		callback();
	}
}
