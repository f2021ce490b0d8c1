/*
 * Scrolls a label through a clipped panel. Play places it at the right edge, at the clip width,
 * then slides it linearly to 0. After the delay it slides left out of view, clears isPlaying and
 * runs the callback. Format completes any running tweens, drops them and resets the label to the
 * start position.
 */
using UnityEngine;
using Holoville.HOTween;
using Holoville.HOTween.Core;

public class TickerLabel : Beltelio.Scene.BaseScript
{
	// =========================================================================
	// Member

	[SerializeField] private UIPanel _panel;
	[SerializeField] private Transform _labelRoot;
	[SerializeField] private UILabel _label;

	// "in"はC#キーワードでかぶってしまう
	private Tweener _importTweener;
	private Tweener _exportTweener;



	// =========================================================================

	public UILabel label
	{
		get
		{
			return _label;
		}
	}

	public bool isPlaying
	{
		get;
		set;
	}

	public override void Format()
	{
		if (_importTweener != null)
		{
			_importTweener.Complete();
			_importTweener = null;
		}

		if (_exportTweener != null)
		{
			_exportTweener.Complete();
			_exportTweener = null;
		}

		isPlaying = false;


		// The z of clipRange is the panel's clip width, used as the off-screen start x.
		float width = _panel.clipRange.z;

		_labelRoot.transform.localPosition = new Vector3(width, 0f, 0f);

		base.Format();
	}

	public void Play(float importTime, float delay, float exportTime, TweenDelegate.TweenCallback callback)
	{
		isPlaying = true;

		float width = _panel.clipRange.z;
		_labelRoot.transform.localPosition = new Vector3(width, 0f, 0f);
		_importTweener = HOTween.To(
			_labelRoot,
			importTime,
			new TweenParms().Prop("localPosition", new Vector3(0f, 0f, 0f)).Ease(EaseType.Linear).OnComplete( () => {
				_importTweener = null;

				float newWidth = width;
				// A label narrower than the panel exits only its width plus 50. With a 600 panel
				// and a 200 label, it moves to -250 instead of -600.
				if (_label.width < newWidth)
				{
					newWidth = _label.width + 50;
				}
				_exportTweener = HOTween.To(
					_labelRoot,
					exportTime,
					new TweenParms().Prop("localPosition", new Vector3(-newWidth, 0f, 0f)).Ease(EaseType.Linear).OnComplete( () => {
						_exportTweener = null;
						// isPlaying is cleared before the callback, so the callback can start
						// another Play.
						isPlaying = false;
						if (callback != null)
						{
							callback();
						}
					} ).Delay(delay)
				);
			} ));

	}
}
