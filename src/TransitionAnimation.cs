/*
 * Runs a screen transition built from five cover sprites, which Init hides and sets to scale 3.
 * Play shows them and tweens the scale property through 0.4, 0.6, 0.55 and 0.05, then shows the
 * shield and calls the play callback. Fadeout later fades the shield's alpha to 0 over 0.3 seconds
 * and then calls the fadeout callback.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Holoville.HOTween;
using Beltelio.Scene;

public class TransitionAnimation : BaseScript
{
    public delegate void PlayCallbackDelegate();
    public delegate void FadeoutCallbackDelegate();
    
	[SerializeField]
	private UISprite cover;

	[SerializeField]
	private UISprite coverRight;

	[SerializeField]
	private UISprite coverLeft;

	[SerializeField]
	private UISprite coverTop;

	[SerializeField]
	private UISprite coverBottom;

	[SerializeField]
	private ColorObject shield;

    private PlayCallbackDelegate playCallback = null;
    private FadeoutCallbackDelegate fadeoutCallback = null;

	private float _scale;

	public float scale
	{
		get
		{
			return this._scale;
		}
		set
		{
			// The centre cover scales uniformly, and the four edge sprites sit at its scaled
			// half-width minus 10; for example, scale 0.4 with width 1000 puts them at ±190.
			this._scale = value;
			this.cover.transform.localScale = new Vector3(value, value, 1f);
			float edgeOffset = value * this.cover.width / 2f - 10f;
			this.coverTop.transform.localPosition = new Vector3(0f, edgeOffset, 0f);
			this.coverBottom.transform.localPosition = new Vector3(0f, -edgeOffset, 0f);
			this.coverRight.transform.localPosition = new Vector3(edgeOffset, 0f, 0f);
			this.coverLeft.transform.localPosition = new Vector3(-edgeOffset, 0f, 0f);
		}
	}

	public override void Init()
	{
		base.Init();
		this.cover.gameObject.SetActive(false);
		this.coverRight.gameObject.SetActive(false);
		this.coverLeft.gameObject.SetActive(false);
		this.coverTop.gameObject.SetActive(false);
		this.coverBottom.gameObject.SetActive(false);
		this.shield.gameObject.SetActive(false);
		// Resets the shield's alpha so a fade from an earlier transition does not carry over.
		this.shield.alpha = 1f;
		// Goes through the property setter, so the edge sprites are also placed for scale 3.
		this.scale = 3f;
	}

	public void Play(PlayCallbackDelegate callback)
	{
		this.playCallback = callback;
		this.cover.gameObject.SetActive(true);
		this.coverRight.gameObject.SetActive(true);
		this.coverLeft.gameObject.SetActive(true);
		this.coverTop.gameObject.SetActive(true);
		this.coverBottom.gameObject.SetActive(true);
		base.StartCoroutine(this.CoPlayAnimation());
	}

	public IEnumerator CoPlayAnimation()
	{
		// Each wait matches its 0.2 second tween, except the third wait of 0.5 seconds, which
		// holds the scale at 0.55 for about 0.3 seconds.
		HOTween.To(this, 0.2f, new TweenParms().Prop("scale", 0.4f).Ease(EaseType.EaseOutCirc));
		yield return new WaitForSeconds(0.2f);
		HOTween.To(this, 0.2f, new TweenParms().Prop("scale", 0.6f).Ease(EaseType.EaseInOutSine));
		yield return new WaitForSeconds(0.2f);
		HOTween.To(this, 0.2f, new TweenParms().Prop("scale", 0.55f).Ease(EaseType.EaseInOutSine));
		yield return new WaitForSeconds(0.5f);
		HOTween.To(this, 0.2f, new TweenParms().Prop("scale", 0.05f).Ease(EaseType.EaseInCubic));
		yield return new WaitForSeconds(0.2f);
		// The shield becomes active only after the final shrink, before the callback runs.
		this.shield.gameObject.SetActive(true);
        if (this.playCallback != null)
        {
            this.playCallback();
        }
		yield break;
	}

	public void Fadeout(FadeoutCallbackDelegate callback)
	{
        this.fadeoutCallback = callback;
        // The callback is kept in a field, so a second Fadeout before completion replaces the
        // first callback.
        this.shield.ChangeAlpha(0f, 0.3f, FadeoutComplete, EaseType.Linear);
    }

    private void FadeoutComplete()
    {
        if (this.fadeoutCallback != null)
        {
            this.fadeoutCallback();
        }
    }
}
