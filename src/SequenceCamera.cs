using UnityEngine;

/// <summary>
/// シーケンス内のカメラ。Cameraと同じオブジェクトに付け、基準の深度からのずれを持つ
/// </summary>
public class SequenceCamera : MonoBehaviour
{
	/// <summary>
	/// 基準の深度に足す値
	/// </summary>
	public int depthOffset;
}
