/*
 * Animates a UISprite through the atlas sprites matching a name prefix. The frame is picked from
 * real time since startup rather than from accumulated time, so instances with the same fps and
 * frame count stay in step.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Sprite frame animation like NGUI's 'UISpriteAnimation', but driven by Time.realtimeSinceStartup,
/// so it keeps running regardless of Time.timeScale.
/// </summary>
public class SpriteAnimationRealTime : MonoBehaviour 
{
    [SerializeField]
    private UISprite _sprite;

    [SerializeField]
    private int _fps = 30;

    [SerializeField]
    private string _prefix = String.Empty;

    private List<string> _spriteNames = new List<string>();

    public int frames
    {
        get { return _spriteNames.Count; }
    }

    public int framesPerSecond
    {
        get { return _fps; }
        set { _fps = value; }
    }

    public string namePrefix
    {
        get { return _prefix; }
        set
        {
            // Rebuilds only on a real change, since a rebuild scans the whole atlas.
            if (_prefix != value)
            {
                _prefix = value;
                RebuildSpriteList();
            }
        }
    }

    private void Start()
    {
        RebuildSpriteList();
    }

    protected virtual void Update()
    {
        // A single frame needs no switching, so at least two are required.
        if (_spriteNames.Count > 1 && _fps > 0.0f)
        {
            float time = Time.realtimeSinceStartup;
            // Example: fps 30 at 2.01 s gives ceil(60.3) = 61; with 8 frames, 61 % 8 selects index
            // 5.
            int frameIndex = Mathf.CeilToInt(time * _fps);

            int spriteIndex = frameIndex % this.frames;
            _sprite.spriteName = _spriteNames[spriteIndex];
            _sprite.MakePixelPerfect();
        }
    }

    private void RebuildSpriteList()
    {
        _spriteNames.Clear();

        // A missing sprite or atlas leaves the list empty, and Update then does nothing.
        if (_sprite != null && _sprite.atlas != null)
        {
            var sprites = _sprite.atlas.spriteList;

            for (int i = 0, imax = sprites.Count; i < imax; ++i)
            {
                UISpriteData spr = sprites[i];

                if (string.IsNullOrEmpty(_prefix) || spr.name.StartsWith(_prefix))
                {
                    _spriteNames.Add(spr.name);
                }
            }

            _spriteNames.Sort();
        }
    }
}
