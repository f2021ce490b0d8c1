/*
 * Plays a named clip at once at a speed shared by all instances, waits in a coroutine while the
 * Animation plays, then calls the optional callback.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class SpeedScaleAnimation : BaseGameAnimation
{
	[SerializeField]
	private Animation _animation;
    
    private static float _timeScale = 1.0f;
	public static float timeScale
	{
        set
		{
			_timeScale = value;
			// A value of 0 or below is stored as 100, so the shared speed never becomes zero or
			// negative.
			if (_timeScale <= 0f)
			{
                _timeScale = 100f;
			}
		}
        get
		{
			return _timeScale;
		}
	}

	public IEnumerator CoPlayAnimation(OnBaseGameAnimationComplete callback, string clipName)
	{
		AnimationState animationParam = _animation.PlayQueued(clipName, QueueMode.PlayNow);
		if (animationParam != null)
		{
			animationParam.speed = timeScale;
		}
		while (_animation.isPlaying)
		{
			yield return 0;
		}
		if (callback != null)
		{
			callback();
		}
		yield break;
	}
}
