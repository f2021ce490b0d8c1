/*
 * Loads an asset-bundle asset into either a UISprite or a UITexture. The sprite receives a loaded
 * atlas and, optionally, a sprite name; the texture receives a loaded Texture2D.
 */
using UnityEngine;

using Beltelio.Assets;

public class AssetBundleImage : AssetBundleWidget
{
	[SerializeField] private UISprite _sprite;
	[SerializeField] private UITexture _texture;
	[SerializeField] private string _spriteName = string.Empty;

	protected override bool Validate()
	{
		// Exactly one of sprite and texture must be assigned; having both or neither fails
		// validation.
		if ( ( _sprite != null && _texture == null ) || ( _sprite == null && _texture != null ) )
		{
		}
		else
		{
			return false;
		}

		return true;
	}

	protected override void LoadInternal(IContext context, OnLoadCompletedDelegate onLoadCompleted = null)
	{
		if ( _sprite != null )
		{
			LoadAndSetSprite(context, onLoadCompleted);
		}
		else if ( _texture != null )
		{
			LoadAndSetTexture(context, onLoadCompleted);
		}
	}

	private void LoadAndSetSprite(IContext context, OnLoadCompletedDelegate onLoadCompleted = null)
	{
		context.BeginLoad<UIAtlas>(_assetBundleName, _assetName)
			.ContinueWith(operation =>
		{
			if ( operation.Success )
			{
				_sprite.atlas = operation.Result;

				// An empty name keeps whatever sprite name was already set.
				if ( string.IsNullOrEmpty(_spriteName) == false )
				{
					_sprite.spriteName = _spriteName;
				}
			}

			// The callback fires even when the load failed.
			if ( onLoadCompleted != null )
			{
				onLoadCompleted();
			}
		});
	}

	private void LoadAndSetTexture(IContext context, OnLoadCompletedDelegate onLoadCompleted = null)
	{
		context.BeginLoad<Texture2D>(_assetBundleName, _assetName)
			.ContinueWith(operation =>
		{
			if ( operation.Success )
			{
				_texture.mainTexture = operation.Result;
			}

			if ( onLoadCompleted != null )
			{
				onLoadCompleted();
			}
		});
	}
}
