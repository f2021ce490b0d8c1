/*
 * Holds only a public Transform reference and has no behaviour of its own.
 */
using UnityEngine;

/// <summary>
/// シーケンスに置くエフェクト。タイムラインはanimationRootを動かす
/// </summary>
public class SequenceEffect : MonoBehaviour
{
	public Transform animationRoot;
}
