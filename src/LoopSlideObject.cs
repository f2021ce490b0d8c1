/*
 * Slides an object along its local x axis from where it started and wraps the offset so the motion
 * repeats. Init arms it from _autoPlay, and Play and Stop switch it on and off afterwards.
 */
using UnityEngine;
using Beltelio.Scene;

public class LoopSlideObject : BaseScript
{
    public float move;
    public float loopLength;

    [SerializeField] private bool _autoPlay;
    private float _offset;
    private bool _isActive;
    private Vector3 _defaultPosition;
    private Transform _cachedTransform;

    public override void Awake ()
    {
        base.Awake();
        _cachedTransform = transform;
        _defaultPosition = _cachedTransform.localPosition;
    }

    public override void Init ()
    {
        base.Init();
        _isActive = _autoPlay;
    }

    public void Play ()
    {
        _isActive = true;
    }

    public void Stop ()
    {
        _isActive = false;
    }

    #region update

    private void Update ()
    {
        if (_isActive)
        {
            _offset += Time.deltaTime * move;
            // The remainder keeps the sign of the offset: with move 2 and loopLength 10, an offset
            // of 10.5 wraps to 0.5, and a negative move runs from 0 toward -10 before it wraps.
            _offset = _offset % loopLength;
            _cachedTransform.localPosition = _defaultPosition + new Vector3(_offset, 0.0f, 0.0f);
        }
    }
    #endregion
}
