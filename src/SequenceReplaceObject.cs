using UnityEngine;

/// <summary>
/// シーケンス内で、再生時に別のオブジェクトへ置き換える場所。FTimelineの持ち主を置き換え先へ移す
/// </summary>
public class SequenceReplaceObject : MonoBehaviour
{
	/// <summary>
	/// このオブジェクトを動かすタイムライン
	/// </summary>
	public Flux.FTimeline fTimeline;

	private Animator _animator;

	/// <summary>
	/// このオブジェクトのAnimator（初回に取得して保持）
	/// </summary>
	public Animator GetAnimator()
	{
		if ( _animator == null )
		{
			_animator = GetComponent<Animator>();
		}

		return _animator;
	}
}
