using UnityEngine;

/// <summary>
/// 値を差し込めるオブジェクトの基底クラスい
/// </summary>
public class AssetBundleReplaceValueBase : MonoBehaviour
{
	/// <summary>
	/// A lookup key set on the object; empty is allowed.
	/// </summary>
	public string key;
}
