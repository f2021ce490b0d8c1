using UnityEngine;

/// <summary>
/// シーケンスの部品を置き換えて付けるコンポーネントの基底
/// </summary>
public abstract class SequenceComponentBase : MonoBehaviour
{
	/// <summary>
	/// 置き換えで付けられた時に一度だけ呼ばれる
	/// </summary>
	public abstract void OnReplace();

	/// <summary>
	/// シーケンスが再生対象になるたびに呼ばれ、状態を戻す
	/// </summary>
	public abstract void Setup();
}
