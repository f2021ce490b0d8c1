// Stand-in for the NGUI user interface library's UISpriteAnimation: shows the sprites of the
// UISprite's atlas whose names start with the prefix, one after another at framesPerSecond.
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(UISprite))]
public class UISpriteAnimation : MonoBehaviour
{
	[SerializeField] protected int mFPS = 30;
	[SerializeField] protected string mPrefix = "";
	[SerializeField] protected bool mLoop = true;

	UISprite _sprite;
	readonly List<string> _names = new List<string>();
	int _index;
	float _elapsed;
	bool _playing = true;

	public int frames
	{
		get { Collect(); return _names.Count; }
	}

	public int framesPerSecond
	{
		get { return mFPS; }
		set { mFPS = value; }
	}

	public string namePrefix
	{
		get { return mPrefix; }
		set { mPrefix = value; _sprite = null; }
	}

	public bool loop
	{
		get { return mLoop; }
		set { mLoop = value; }
	}

	public bool isPlaying
	{
		get { return _playing; }
	}

	void Collect()
	{
		if (_sprite != null) return;
		_sprite = GetComponent<UISprite>();
		_names.Clear();
		if (_sprite == null || _sprite.atlas == null) return;
		foreach (UISpriteData s in _sprite.atlas.spriteList)
		{
			if (s.name.StartsWith(mPrefix)) _names.Add(s.name);
		}
		_names.Sort(System.StringComparer.Ordinal);
	}

	void Start()
	{
		Collect();
	}

	void Update()
	{
		Collect();
		if (!_playing || _names.Count < 2 || mFPS <= 0) return;
		_elapsed += Time.deltaTime;
		float frameTime = 1f / mFPS;
		while (_playing && _elapsed >= frameTime)
		{
			_elapsed -= frameTime;
			_index++;
			if (_index >= _names.Count)
			{
				_index = 0;
				_playing = mLoop;
			}
			if (_playing) Show();
		}
	}

	void Show()
	{
		_sprite.spriteName = _names[_index];
		_sprite.MakePixelPerfect();
	}

	/// <summary>Back to the first frame, playing.</summary>
	public void Reset()
	{
		Collect();
		_playing = true;
		_index = 0;
		_elapsed = 0f;
		if (_names.Count > 0) Show();
	}
}
