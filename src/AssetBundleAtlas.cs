/*
 * Points a UIAtlas at an atlas loaded from an asset bundle by assigning it as the replacement.
 * Loading is refused unless an atlas is assigned.
 */
using UnityEngine;

using Beltelio.Assets;

public class AssetBundleAtlas : AssetBundleWidget
{
	[SerializeField]
	private UIAtlas _atlas;

	protected override bool Validate()
	{
		if ( _atlas == null )
		{
			return false;
		}

		return true;
	}

	protected override void LoadInternal(IContext context, OnLoadCompletedDelegate onLoadCompleted = null)
	{
		context.BeginLoad<UIAtlas>(_assetBundleName, _assetName)
			.ContinueWith(operation =>
		{
			if ( operation.Success )
			{
				UIAtlas data = operation.Result;
				if ( data == null )
				{
					Debug.LogError("abAtlas is null");
				}
				_atlas.replacement = data;
			}

			// The callback runs whether or not the load succeeded.
			if ( onLoadCompleted != null )
			{
				onLoadCompleted();
			}
		});
	}
}
