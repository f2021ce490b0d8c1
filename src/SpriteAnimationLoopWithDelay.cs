/*
 * Turns a non-looping UISpriteAnimation into a loop with a pause between runs. After a run ends,
 * the component's frame rate is held at 0 while _delay accumulates, then restored so the next run
 * plays.
 */
using UnityEngine;

[RequireComponent(typeof(UISpriteAnimation))]
public class SpriteAnimationLoopWithDelay : MonoBehaviour
{
	[SerializeField]
	private float _delay;

	private UISpriteAnimation _spriteAnime;

	private float _delta;

	[Header("UISpriteAnimationのFPSを設定しないでここでFPSを設定してください")]
	[SerializeField]
	private int _framerate = 30;

	public int framesPerSecond
	{
		get
		{
			return this._framerate;
		}
		set
		{
			this._framerate = value;
			if (this._spriteAnime != null)
			{
				this._spriteAnime.framesPerSecond = this._framerate;
			}
		}
	}

	private void Start()
	{
		this.GetSpriteAnimation();
	}

	private void Update()
	{
		if (this._spriteAnime != null && this._spriteAnime.frames > 1)
		{
			if (this._delta <= this._delay)
			{
				// Time is counted only while the sprite animation is stopped or already held at 0
				// fps, so the delay starts after a run ends.
				if (!this._spriteAnime.isPlaying || (this._spriteAnime.isPlaying && this._spriteAnime.framesPerSecond == 0))
				{
					this._delta += Time.deltaTime;
					if (this._spriteAnime.framesPerSecond > 0)
					{
						// Applied once per pause: later frames see 0 fps and only add time.
						this._spriteAnime.framesPerSecond = 0;
						this._spriteAnime.Reset();
					}
				}
			}
			else
			{
				// Once the delay is exceeded, restoring the rate plays another run.
				this._delta = 0f;
				this._spriteAnime.framesPerSecond = this._framerate;
			}
		}
	}

	private void GetSpriteAnimation()
	{
		if (this._spriteAnime != null)
		{
			return;
		}
		this._spriteAnime = base.GetComponent<UISpriteAnimation>();
		if (this._spriteAnime != null)
		{
			this._spriteAnime.loop = false;
			this._spriteAnime.Reset();
			this._spriteAnime.framesPerSecond = this._framerate;
		}
	}
}
