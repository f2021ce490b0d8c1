using UnityEngine;

/// <summary>
/// Fluxシーケンスと、再生時に置き換える部品・カメラの参照をまとめたプレハブ
/// </summary>
public class AnimationSequence : MonoBehaviour
{
	/// <summary>
	/// 再生するFluxシーケンス
	/// </summary>
	public Flux.FSequence sequence;

	/// <summary>
	/// シーケンスを映すカメラ
	/// </summary>
	public SequenceCamera[] cameras = new SequenceCamera[0];

	/// <summary>
	/// アバターやエフェクトに置き換えるオブジェクト
	/// </summary>
	public SequenceReplaceObject[] replaceObjects = new SequenceReplaceObject[0];

	/// <summary>
	/// 再生用コンポーネントに置き換える部品
	/// </summary>
	public SequenceReplaceComponent[] replaceComponents = new SequenceReplaceComponent[0];
}
