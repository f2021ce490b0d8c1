/*
 * Fades all child widgets together: the alpha setter copies one value to every UIWidget below, and
 * ChangeAlpha tweens that property with HOTween.
 */
using UnityEngine;
using Holoville.HOTween;

/// <summary>
/// 子のウィジェットをまとめて透明度を変えるオブジェクト
/// </summary>
public class ColorObject : TweenObject
{
	private float _alpha = 1.0f;

	private Tweener _tweener;

	/// <summary>
	/// 子のウィジェットすべての透明度
	/// </summary>
	public float alpha
	{
		get { return _alpha; }
		set
		{
			_alpha = value;
			// Passing true includes inactive widgets, so they also get the value.
			foreach ( UIWidget widget in GetComponentsInChildren<UIWidget>(true) )
			{
				widget.alpha = value;
			}
		}
	}

	/// <summary>
	/// 透明度をduration秒で変える。変化中に呼ぶと前の変化は止まり、そのコールバックは呼ばれない
	/// </summary>
	public void ChangeAlpha(float alpha, float duration, OnComplete onComplete, EaseType easeType = EaseType.Linear)
	{
		if ( _tweener != null )
		{
			// Killing the running tween stops two tweens from driving alpha at once.
			_tweener.Kill();
		}

		TweenParms parms = new TweenParms().Prop("alpha", alpha).Ease(easeType);
		if ( onComplete != null )
		{
			parms.OnComplete(() => onComplete());
		}

		_tweener = HOTween.To(this, duration, parms);
	}
}
