/*
 * Moves a progress marker between two transforms and reports completion once. Setup stores the
 * callback and resets state. After LoadingStart, each SetProgress kills the previous tween and
 * starts a 0.6-second linear tween of the marker toward the matching point. The callback fires
 * when a tween ends with progress at 1 or more, and is then cleared.
 */
using Holoville.HOTween;
using Holoville.HOTween.Core;
using Beltelio.Scene;
using UnityEngine;

public class StartAnimationBase : BaseScript
{
    [SerializeField]
    protected Transform _startPosition;

    [SerializeField]
    protected Transform _endPosition;

    [SerializeField]
    protected Transform _progressPosition;

    Tweener _progressTweener;

    protected float _progress;

    protected bool _isLoadingStart;

    StartAnimation.OnCompleteDelegate _callback;

    float _duration = 0.6f;

    public virtual void Setup(StartAnimation.OnCompleteDelegate callback)
    {
        _callback = callback;
        _progress = 0;
        _isLoadingStart = false;
    }

    public override void Format()
    {
        _callback = null;
        _progressTweener = null;
        base.Format();
    }

    public virtual void Play()
    {
    }

    public virtual void LoadingStart()
    {
        _isLoadingStart = true;
    }

    public virtual void SetProgress(float progress)
    {
        _progress = progress;

        if (_isLoadingStart)
        {
            // This is the offset along the start-to-end line: a start x of 0, an end x of 100 and
            // a progress of 0.5 give a target x of 50.
            Vector3 progressDiff = (_endPosition.localPosition - _startPosition.localPosition) * progress;

            if (_progressTweener != null)
            {
                _progressTweener.Kill();
            }

            _progressTweener = HOTween.To (
                _progressPosition.transform,
                _duration,
                new TweenParms()
                    .Prop ("localPosition", _startPosition.localPosition + progressDiff)
                    .Ease (EaseType.Linear)
                    .OnComplete (() =>
                {
                    // The field is read when the tween ends, so the value from a later SetProgress
                    // counts, not the value this tween was started with.
                    if (_progress >= 1)
                    {
                        ProgressComplete();
                    }
                })
            );
        }
    }

    private void ProgressComplete()
    {
        if (_callback != null)
        {
            _callback();
            _callback = null;
        }
    }

    public virtual void Stop()
    {
    }
}
