using UnityEngine;

/// <summary>
/// ボタンに追加情報を設定するクラス
/// ボタンに付けることを想定しています。 
/// </summary>
public class AssetBundleAddButtonComponent : AssetBundleAddComponentBase
{
	/// <summary>
	/// 効果音の再生ID
	/// </summary>
	public SeId		seId = SeId.Common_001;

	/// <summary>
	/// ボタンを押したときの効果の種類
	/// </summary>
	public EffectType	effectType = EffectType.ScaleEffect;

	/// <summary>
	/// ボタンを押したときの効果の種類
	/// </summary>
	public enum EffectType
	{
		None,
		ScaleEffect,
		AlphaEffect
	}
}
