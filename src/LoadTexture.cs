using System;
using Beltelio.Assets;
using UnityEngine;

/// <summary>
/// Shows a texture loaded from an asset bundle: the bundle's texture of the same name.
/// </summary>
public class LoadTexture : Beltelio.Scene.BaseScript
{
	[SerializeField]
	private UITexture _texture;

	public UIWidget widget
	{
		get { return _texture; }
	}

	/// <summary>
	/// Loads the texture through this script's context; onLoaded runs once the load has ended,
	/// whether or not a texture came.
	/// </summary>
	public void LoadAssetBundle(string assetBundleName, Action onLoaded)
	{
		GetContext().BeginLoad<Texture2D>(assetBundleName, assetBundleName)
			.ContinueWith(operation => {
				if (operation.Success) {
					_texture.mainTexture = operation.Result;
				}
				if (onLoaded != null) {
					onLoaded();
				}
			});
	}

	/// <summary>
	/// Drops the shown texture.
	/// </summary>
	public void Clear()
	{
		_texture.mainTexture = null;
	}
}
