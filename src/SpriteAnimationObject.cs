/*
 * Plays a frame-by-frame animation on one UISprite, using the atlas sprites whose names start with
 * the prefix, in sorted name order. Update steps the frame at _fps while _active is set. At the
 * end of the list the animation either wraps or stops, optionally hiding the sprite, and a looping
 * run can be cut off after a set number of frame steps. Play sets _isPlay so that a later Init
 * keeps the play state instead of resetting it from _autoPlay.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Beltelio.Scene;

public class SpriteAnimationObject : BaseScript
{
    [SerializeField]
    private string _prefix;
    [SerializeField]
    private UISprite _sprite;
    [SerializeField]
    private int _fps = 0;
    [SerializeField]
    private bool _loop = false;
    [SerializeField]
    private bool _autoPlay = false;
    [SerializeField]
    private int _startFrame = 0;
    [SerializeField]
    private bool _startFrameRandom = false;
    [SerializeField]
    private bool _hide = false;
    [SerializeField]
    private int _animationStopCount = 0;

    private int _depth = 0;
    private bool _active = false;

    private List<string> _spriteNames;
    private int _count = 0;
    private float _delta = 0;
    private bool _isPlay = false;
    private int _stopCount = 0;

    public int animationStopCount
    {
        get
        {
            return _animationStopCount;
        }
        set
        {
            _animationStopCount = value;
        }
    }

    public int depth
    {
        get
        {
            return _depth;
        }
        set
        {
            _depth = value;
            _sprite.depth = _depth;
        }
    }

    public string prefix
    {
        get
        {
            return _prefix;
        }
        set
        {
            _prefix = value;
            GetPrefixSprites();
        }
    }

    public override void Awake()
    {
        base.Awake();
        _spriteNames = new List<string>();
        GetPrefixSprites();
        if(_startFrameRandom)
        {
            // Integer Random.Range excludes its upper bound, so the random start never picks the
            // last frame.
            _count = UnityEngine.Random.Range(0, _spriteNames.Count - 1);
        }
        else
        {
            _count = _startFrame;
        }
        _active = _autoPlay;
        _sprite.enabled = false;
        _stopCount = 0;
    }

    public override void Init()
    {
        base.Init();
        if(_autoPlay)
        {
            _count = _startFrame;
            _sprite.enabled = true;
        }
        // A Play call before Init has already set _active; the flag is consumed here, so only the
        // next Init honors it.
        if(_isPlay == false)
        {
            _active = _autoPlay;
        }
        else
        {
            _isPlay = false;
        }
    }

    private void GetPrefixSprites()
    {
        _spriteNames = new List<string>();
        var sprites = _sprite.atlas.spriteList;
        for (int i = 0, imax = sprites.Count; i < imax; ++i)
        {
            UISpriteData spr = sprites[i];
            if (string.IsNullOrEmpty(_prefix) || spr.name.StartsWith(_prefix))
            {
                _spriteNames.Add(spr.name);
            }
        }
        // Frames follow string order, so names need zero-padded numbers: f10 sorts before f2.
        _spriteNames.Sort();
        if (_spriteNames.Count > 0)
        {
            _sprite.spriteName = _spriteNames[0];
        }
    }

    public void Play()
    {
        _active = true;
        _count = 0;
        _sprite.spriteName = _spriteNames[0];
        _isPlay = true;
        _sprite.enabled = true;
    }

    public void Play(int i)
    {
        _active = true;
        _count = i;
        _sprite.spriteName = _spriteNames[i];
        _isPlay = true;
        _sprite.enabled = true;
    }
    public void Stop()
    {
        _active = false;
    }

    void Update()
    {
        if (_active &&
            _spriteNames.Count > 1 &&
            Application.isPlaying && _fps > 0)
        {
            _delta += Time.deltaTime;
            float rate = 1f / _fps;
            if (rate < _delta)
            {
                // Only one interval is subtracted, so at most one frame advances per Update; with
                // fps 10, a 0.25 s delta advances one frame and carries 0.15 s.
                _delta = (rate > 0f) ? _delta - rate : 0f;
                if (++_count >= _spriteNames.Count)
                {
                    _count = 0;
                    _active = _loop;
                    if(_hide)
                    {
                        _sprite.enabled = false;
                    }
                }

                // A non-looping run that has just wrapped leaves its last frame on screen, since
                // the name is not reset to frame 0.
                if (_active)
                {
                    _sprite.spriteName = _spriteNames[_count];
                    _sprite.MakePixelPerfect();
                }

                if(_animationStopCount > 0 &&
                   _loop == true)
                {
                    // Counts frame steps, not loops: with 8 frames and animationStopCount 16, the
                    // loop stops after two full cycles. _stopCount is only reset in Awake.
                    if(++_stopCount >= _animationStopCount)
                    {
                        _loop = false;
                        _active = _loop;
                    }
                }
            }
        }
    }
}
