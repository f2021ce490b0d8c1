/*
 * Moves one named clip of a legacy Animation to a given time and starts playback if it is stopped.
 * The clip state and length are cached on the first call.
 */
using UnityEngine;

public class SeekAnimation : MonoBehaviour
{
	[SerializeField]
	private Animation _animation;

	[SerializeField]
	private string _clipName;

	private float _length;

	private AnimationState _animationState;

	private bool _initialize;

	private void Initialize()
	{
		if (_initialize)
		{
			return;
		}

		_animationState = _animation[_clipName];
		_length = (_animationState != null) ? _animationState.length : 0f;
		_initialize = true;
	}

	public bool Seek(float time)
	{
		Initialize();
		bool seeked = false;
		if (_length > 0f && _animationState != null)
		{
			// Returns true only for a time inside the clip; later times clamp to the clip's end
			// and return false.
			if (time < _length)
			{
				_animationState.time = time;
				seeked = true;
			}
			else
			{
				_animationState.time = _length;
			}
			if (!_animation.isPlaying)
			{
				_animation.Play();
			}
		}
		return seeked;
	}
}
