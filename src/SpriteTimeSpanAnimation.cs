/*
 * Cycles a UISprite through named frames, showing each for its own duration. The loop length is
 * the sum of all durations, computed in Start.
 */
using System;
using UnityEngine;

public class SpriteTimeSpanAnimation : MonoBehaviour
{
	[SerializeField]
	private FrameData[] frames;

	private float _seconds;

	private float _length;

	private UISprite _sprite;

	[Serializable]
	private class FrameData
	{
		public string spriteName;

		public float time;
	}

	private void Start()
	{
		_sprite = GetComponent<UISprite>();
		_length = 0.0f;
		foreach (FrameData i in frames)
		{
			if (i != null)
			{
				_length += i.time;
			}
		}
		_seconds = 0.0f;
	}

	private void Update()
	{
		if (_length > 0.0f)
		{
			// Elapsed time wraps at the total length. For example, with frames of 0.5 and 1.0
			// seconds, time 1.2 selects the second frame, since 1.2 > 0.5 and 1.2 <= 1.5.
			_seconds = (_seconds + Time.deltaTime) % _length;
			float totalTime = 0.0f;
			foreach (FrameData frame in frames)
			{
				if (frame != null)
				{
					totalTime += frame.time;
					if (_seconds <= totalTime)
					{
						_sprite.spriteName = frame.spriteName;
						_sprite.MakePixelPerfect();
						break;
					}
				}
			}
		}
	}
}
