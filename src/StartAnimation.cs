/*
 * Picks one of two serialized start animations by type in Setup and forwards Play and Stop to it.
 * Setup must run before Play or Stop, because both act on the animation chosen there, and the
 * completion callback is handed to that animation.
 */
using Beltelio.Scene;
using UnityEngine;

public class StartAnimation : BaseScript
{
    // 起動アニメーションのタイプ
    public enum AnimationType
    {
        Normal = 0,
        Tutorial = 1
    }

    // 起動アニメーションのコールバック
    public delegate void OnCompleteDelegate();

    [SerializeField]
    StartAnimationBase _startNormalAnimation;

    [SerializeField]
    StartAnimationBase _startTutorialAnimation;

    [SerializeField]
    StartLodingAnimation _startLodingAnimation;

    [SerializeField]
    Animation _logoAnimation;

    StartAnimationBase _currentAnimation;

    AnimationType _animationType;

    public void Setup(AnimationType animationType, OnCompleteDelegate callback)
    {
        _animationType = animationType;

        // Normal selects _startNormalAnimation and Tutorial selects _startTutorialAnimation; the
        // callback goes only to the one selected.
        switch (_animationType)
        {
            case AnimationType.Normal:
                _currentAnimation = _startNormalAnimation;
                break;
            case AnimationType.Tutorial:
                _currentAnimation = _startTutorialAnimation;
                break;
        }

        _currentAnimation.Setup(callback);
    }

    public void Play()
    {
        _currentAnimation.Play();
    }

    public void Stop()
    {
        _currentAnimation.Stop();
    }
}
