using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The first tutorial's overlay, shown over the screens: a shade, the scout who guides the player
/// and a spotlight on what to tap. A part of a screen brought onto the tutorial's layer shows
/// above the shade until it is reverted.
/// </summary>
public class TutorialScene : SceneRoot
{
	public static TutorialScene instance { get; private set; }

	[SerializeField]
	private TutorialScoutAvatar _scoutAvatar;

	[SerializeField]
	private TutorialSpotlight _spotlight;

	[SerializeField]
	private UITexture _background;

	/// <summary>
	/// The layer that the tutorial's camera draws above the shade.
	/// </summary>
	[SerializeField]
	private int _tutorialLayer = 30;

	private readonly Dictionary<GameObject, int> _originalLayers = new Dictionary<GameObject, int>();

	public TutorialScoutAvatar scoutAvatar
	{
		get { return _scoutAvatar; }
	}

	public TutorialSpotlight spotlight
	{
		get { return _spotlight; }
	}

	public override void Awake()
	{
		base.Awake();
		instance = this;
	}

	public override void OnDestroy()
	{
		if (instance == this)
		{
			instance = null;
		}
		base.OnDestroy();
	}

	public void SetBackgroundAlpha(float alpha)
	{
		_background.alpha = alpha;
	}

	/// <summary>
	/// Moves go, with its children, onto the tutorial's layer; RevertLayer puts it back.
	/// </summary>
	public void ChangeGameObjectLayer(GameObject go)
	{
		if (!_originalLayers.ContainsKey(go))
		{
			_originalLayers[go] = go.layer;
		}
		NGUITools.SetLayer(go, _tutorialLayer);
	}

	/// <summary>
	/// Puts go, with its children, back on the layer it had before ChangeGameObjectLayer.
	/// </summary>
	public void RevertLayer(GameObject go)
	{
		int layer;
		if (_originalLayers.TryGetValue(go, out layer))
		{
			NGUITools.SetLayer(go, layer);
			_originalLayers.Remove(go);
		}
	}
}
